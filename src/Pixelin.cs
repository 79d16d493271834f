/*
 * When a player-named collider enters, pauses each active ObstacleShooter in the scene and starts
 * fading sprite2 in as red. It also activates the first animation object and snaps the player's
 * parent transform 0.89 units past this object along way. Later animation objects are switched on
 * through the public go2 to go5, which Pixelin_addon forwards to.
 */
using UnityEngine;

public class Pixelin : MonoBehaviour {
	public GameObject animus1, animus2,animus3, animus32, animus33;
	public enum Ways{
		top,
		down,
		left,
		right
	}
	public Ways way;
	public float time;
	public iTween.EaseType es;
	public float delay;
	public GameObject sprite2obj;
	SVGImporter.SVGRenderer sprite2;

	// Use this for initialization
	void Start () {
		sprite2 = sprite2obj.GetComponent<SVGImporter.SVGRenderer> ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D(Collider2D col){

		if (col.name.Contains ("Player")) {
            ObstacleShooter[] OSs = FindObjectsOfType<ObstacleShooter>();
            foreach (ObstacleShooter g in OSs) {
                g.PauseLaunch();
            }
			ColotTo ();
			// The entering collider's parent is what gets moved, so the collider needs a parent.
			Transform tr = col.transform.parent.transform;
			go1 ();
			switch (way) {
			case Ways.top:
				// Only one axis changes, because adding (target − current) sets the coordinate to
				// exactly this y + 0.89. For example, with this object at y 3 and the player at
				// 2.5, it moves by 1.39 to 3.89.
				tr.position += new Vector3 (0, this.transform.position.y + .89f - tr.position.y, 0);
				break;
			case Ways.down:
				tr.position += new Vector3 (0, this.transform.position.y - .89f - tr.position.y, 0);
				break;
			case Ways.right:
				tr.position += new Vector3 (this.transform.position.x + .89f - tr.position.x, 0, 0);
				break;
			case Ways.left:
				tr.position += new Vector3 (this.transform.position.x - .89f - tr.position.x, 0, 0);
				break;
			}
		}
	}

	void ColotTo() {
		// Tweens alpha from 0 to 1 over time after delay; on completion iTween sends sendFadeDone
		// to this object.
		iTween.ValueTo(gameObject,iTween.Hash("time",time,"easetype",es,
			"from",0,"to",1,"delay",delay,
			"onupdate","colorupdate"
			,"oncomplete","sendFadeDone"));
	}

	void colorupdate(float a) {
		// Only alpha is tweened; the colour stays pure red.
		sprite2.color = new Color(1,0,0,a);
	}
	void go1() {
		animus1.SetActive (true);
	}
	public void go2() {
		animus2.SetActive (true);
	}
	public void go3() {
		animus3.SetActive (true);
	}
	public void go4() {
		animus32.SetActive (true);
	}
	public void go5() {
		animus33.SetActive (true);
	}
}
