/*
 * When a player collider enters the trigger, fades line and black to transparent over one second
 * and slides moveObj to x. Start keeps the original colours, so the fade callbacks change only
 * alpha.
 */
using UnityEngine;
using SVGImporter;

public class Tutorial_lv1 : MonoBehaviour {
	public SVGRenderer line;
	public SpriteRenderer black;
	public GameObject moveObj;
	public float x;
	
	Color lineclr;
	Color blackclr;
	// Use this for initialization
	void Start () {
		lineclr = line.color;
		blackclr = black.color;
	}

	void OnTriggerEnter2D(Collider2D col){
		// Fires only for colliders whose parent is tagged Player.
		if(col.transform.parent != null && col.transform.parent.tag == "Player")
			go();
	}
	
	void go(){
		// iTween calls clrUpdate1 and clrUpdate2 on this object at each step, passing the current
		// alpha.
		iTween.ValueTo(gameObject, iTween.Hash("time", 1, "delay", 0, "easetype", iTween.EaseType.linear, "from", line.color.a, "to", 0, "onupdate", "clrUpdate1"));
		iTween.ValueTo(gameObject, iTween.Hash("time", 1, "delay", 0, "easetype", iTween.EaseType.linear, "from", black.color.a, "to", 0, "onupdate", "clrUpdate2"));
		// easeInBack dips backwards before moving, and the 1.5 second move outlasts the one second
		// fades.
		iTween.MoveTo(moveObj, iTween.Hash("time", 1.5, "delay", 0, "easetype", iTween.EaseType.easeInBack, "x", x));
	}
	
	void clrUpdate1(float a){
		line.color = new Color (lineclr.r, lineclr.g, lineclr.b, a);
	}

	void clrUpdate2(float a){
		black.color = new Color (blackclr.r, blackclr.g, blackclr.b, a);
	}
}
