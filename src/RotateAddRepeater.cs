/*
 * Rotates the object about z by angle, again and again. Start builds the tween settings once, and
 * h1's oncomplete calls moveTo, which starts the next turn only while the object is active.
 */
using System.Collections;
using UnityEngine;

public class RotateAddRepeater : MonoBehaviour {

	public float angle;
	public float time1=1; // moveto = angle
	public float time2=1; // toback = 0
	public float delay;
	public iTween.EaseType es1;
	public iTween.EaseType es2;

	Hashtable h1, h2;

	void Start () {
		h1 = new Hashtable ();
		h2 = new Hashtable ();
		h1.Add ("time", time1);
		h2.Add ("time", time2);
		h1.Add ("easetype",es1);
		h2.Add ("easetype", es2);

		h1.Add ("z", angle);
		h2.Add ("z", transform.eulerAngles.z);
		h1.Add ("oncomplete","moveTo");
		h2.Add ("oncomplete","moveTo");

		moveTo ();
	}

	void moveTo(){
		if(gameObject.activeSelf==true)
		iTween.RotateAdd (gameObject, h1);
	}
	void toBack(){
		if(gameObject.activeSelf==true)
		iTween.RotateAdd (gameObject, h2);
	}
}
