/*
 * Moves this object back and forth with iTween in an endless loop. The h1 leg goes to `to`, and
 * its oncomplete calls toBack. The h2 leg returns to the start position or to backTo, and its
 * oncomplete calls moveTo again. Each leg first plays its child's animation if one is set, and
 * each return also broadcasts "act" to two other objects.
 */
using UnityEngine;
using System.Collections;

public class Level12_Vises : MonoBehaviour {

	public Vector3 to;
	public iTween.EaseType es1;
	public iTween.EaseType es2;
	private Hashtable h1;
	private Hashtable h2;
	public float delay1;
	public float delay2;
	public Vector3 backTo;
	public float time1 = 1;
	public float time2 = 1;

	public bool startPosition = true;

	public GameObject child1;
	public GameObject child2;

	private Animation animus1;
	private Animation animus2;
	private bool a1 = false;
	private bool a2 = false;

	public GameObject circube1;
	public GameObject circube2;


	// Use this for initialization
	void Start () {
		if (child1 != null) {
			a1 = true;
			animus1 = child1.GetComponent<Animation>();
		}
		if (child2 != null) {
			a2 = true;
			animus2 = child2.GetComponent<Animation>();
		}
		h1 = new Hashtable();
		h2 = new Hashtable();
		
		h1.Add ("time", time1);
		h2.Add ("time", time2);
		
		h1.Add ("easetype", es1);
		h2.Add ("easetype", es2);
		
		h1.Add ("delay", delay1);
		h2.Add ("delay", delay2);
		
		h1.Add ("position", to);
		// The start position is read once here, so later moves of the object do not change the
		// return point.
		if (startPosition) {
			h2.Add ("position", this.transform.position);
		} else {
			h2.Add ("position", backTo);
		}
		
		// iTween calls these methods on this object by name when a leg ends, so renaming either
		// method stops the loop.
		h1.Add ("oncomplete", "toBack");
		h2.Add ("oncomplete", "moveTo");
		
		moveTo();
	}
	
	void moveTo () {
		if (a1)
			animus1.Play();
		iTween.MoveTo (gameObject, h1);
	}

	void toBack () {
		if (a2)
			animus2.Play();
		circube1.BroadcastMessage("act", SendMessageOptions.DontRequireReceiver);
		circube2.BroadcastMessage("act", SendMessageOptions.DontRequireReceiver);
		iTween.MoveTo (gameObject, h2);
	}
}
