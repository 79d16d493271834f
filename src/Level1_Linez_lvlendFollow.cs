/*
 * Waits until the player passes x 17.8 and delay runs out, then attaches this object to
 * "LevelEnd(Clone)" at a fixed local offset, so it follows that object from then on.
 */
using UnityEngine;

public class Level1_Linez_lvlendFollow : MonoBehaviour {
	
	private GameObject obj;
	private bool done = false;
	SVGImporter.SVGRenderer sprite;
	public float delay = 3f;
	
	// Use this for initialization
	void Start () {
		obj = GameObject.FindGameObjectWithTag("Player");
		sprite = GetComponent<SVGImporter.SVGRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
		if ( obj != null ) {
			if (!done) {
			if (obj.transform.position.x > 17.8) {
					if (delay > 0f) {
						delay -= Time.deltaTime;
					}
					if (delay < 0f) {
						obj = GameObject.Find("LevelEnd(Clone)");
						done = true;
					}
				}
			} else {
				transform.parent = obj.transform;
				transform.localPosition = new Vector3(-5.39f, -2.68f, -9.5f);
				// Removing the component makes the attachment happen only once.
				Destroy(this);
			}
		}
	}
}
