/*
 * Rocks the object about z: h1 adds -angle, h2 adds +angle, and each oncomplete calls the other
 * turn method, so the swings alternate. Because rotations add, an angle of 30 swings between the
 * start pose and -30 degrees. A Player trigger sets stop, which blocks only turnRight, so the
 * cycle ends after a swing to -angle.
 */
using UnityEngine;
using System.Collections;

public class TweenTicTac : MonoBehaviour {

	public iTween.EaseType es;
	
	public float time = 1f;
	
	public float angle;

	System.Collections.Hashtable h1;
	System.Collections.Hashtable h2;

	bool stop;
	
	// Use this for initialization
	void Start () {
		h1=new  System.Collections.Hashtable();
		h2=new  System.Collections.Hashtable();
		h1.Add("time", time);
		h2.Add("time", time);
		h1.Add("easetype", es);
		h2.Add("easetype", es);
		h1.Add("z", -angle);
		h2.Add("z", angle);
		h1.Add("oncomplete", "turnRight");
		h2.Add("oncomplete", "turnLeft");
		turnLeft();
	}
	
	// Update is called once per frame
	void Update () {
	}

	void turnRight () {
		if (!stop) {
			iTween.RotateAdd(gameObject, h2);
		}
	}
			
	void turnLeft () {
		iTween.RotateAdd(gameObject, h1);
	}
	
	void OnTriggerEnter2D(Collider2D col){
		if (col.name.Contains("Player")) {
			stop = true;
		}
	}
}
