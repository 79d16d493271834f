/*
 * Rotates the object between angle and its starting z. Unless commandable, Start begins a loop in
 * which each tween's oncomplete starts the other leg, with its own time, delay and ease. When
 * commandable, each act call flips to the other end, always using time1, delay1 and es1.
 */
using System.Collections;
using UnityEngine;

public class RotateToRepeater : MonoBehaviour {

	public float angle;
	public float time1=1; // moveto = angle
	public float time2=1; // toback = 0
	public float delay1;
	public float delay2;
	public bool commandable;
	public iTween.EaseType es1;
	public iTween.EaseType es2;
	float startZ;

	Hashtable h1,h2;
	bool first=true;

	void Start () {

		// This is captured before any tween runs, so both modes return to the scene's start
		// rotation.
		startZ = transform.eulerAngles.z;
		h1 = new Hashtable ();
		h2 = new Hashtable ();
		h1.Add ("time", time1);
		h2.Add ("time", time2);
		h1.Add ("delay",delay1);
		h2.Add ("delay",delay2);
		h1.Add ("easetype",es1);
		h2.Add ("easetype", es2);

		h1.Add ("z", angle);
		h2.Add ("z", startZ);
		h1.Add ("oncomplete","toBack");
		h2.Add ("oncomplete","moveTo");


		if(!commandable)
			moveTo ();
	}

	void Update () {

	}

	void moveTo(){
		iTween.RotateTo (gameObject, h1);
	}
	void toBack(){
		iTween.RotateTo (gameObject, h2);
	}


	public void act(){
		
		if (first) {
			first = false;
			iTween.RotateTo (gameObject, iTween.Hash ("time", time1, "delay", delay1, "easetype", es1, "z", angle));

		} else {
			first = true;
			iTween.RotateTo (gameObject, iTween.Hash ("time", time1, "delay", delay1, "easetype", es1, "z", startZ));

		}

	}

}
