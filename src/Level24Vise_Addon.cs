/*
 * When the player enters the trigger, the RotateAround components are removed from both children.
 * Both children then slide to x 9 over one second, while this object rotates to 90 degrees on Z.
 * The rotation's oncomplete calls moveto, which eases the children to v1 and v2.
 */
using UnityEngine;
using System.Collections;

public class Level24Vise_Addon : MonoBehaviour {

	public iTween.EaseType es;
	public float time;
	public float delay;

	public GameObject child1;
	public GameObject child2;

	public Vector3 v1 = new Vector3(9f, -1.075f, 0f);
	public Vector3 v2 = new Vector3(9f, 1.095f, 0f);
	
	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
	
	}

	void firstMove() {
		iTween.MoveTo(child1, iTween.Hash("x", 9, "local", true, "time", 1, "delay", 0));
		iTween.MoveTo(child2, iTween.Hash("x", 9, "local", true, "time", 1, "delay", 0));
	}
	
	void OnTriggerEnter2D (Collider2D col) {
		if ( col.name.Contains("Player") ) {
			// Removing RotateAround first means it no longer acts on the children while they are
			// tweened.
			Destroy (child1.GetComponent<RotateAround>());
			Destroy (child2.GetComponent<RotateAround>());
			firstMove();
			rotateto();
		}
	}

	void rotateto() {
		Vector3 toRotation = new Vector3(0f, 0f, 90f);
		Hashtable h = new Hashtable();
		h.Add ("rotation", toRotation);
		h.Add ("easetype", es);
		h.Add ("time", time);
		h.Add ("delay", delay);
		// iTween calls "moveto" by name on this object after the rotation, so the name must match
		// the method.
		h.Add ("oncomplete", "moveto");
		iTween.RotateTo(gameObject, h);
	}

	void moveto() {
		Hashtable h1 = new Hashtable();
		
		// These hashes have no "islocal" key, so iTween treats v1 and v2 as world positions.
		h1.Add ("position", v1);
		h1.Add ("easetype", es);
		h1.Add ("time", time);


		Hashtable h2 = new Hashtable();
		
		h2.Add ("position", v2);
		h2.Add ("easetype", es);
		h2.Add ("time", time);
		
		iTween.MoveTo(child1, h1);
		iTween.MoveTo(child2, h2);
	}
}
