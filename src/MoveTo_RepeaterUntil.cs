/*
 * Bounces `child` between to1 and to2 with iTween until something named "Player" enters this
 * object's trigger. At that point the bouncing tween is removed and the child makes one final move
 * to to3. The callbacks live on this object while the tweens run on the child.
 */
using UnityEngine;
using System.Collections;

public class MoveTo_RepeaterUntil : MonoBehaviour {
	
	public Vector3 to1;
	public float time1 = 1f;
	public iTween.EaseType es1;
	private Hashtable h1;
	
	public Vector3 to2;
	public float time2 = 1f;
	public iTween.EaseType es2;
	private Hashtable h2;
	
	public Vector3 to3;
	public float time3 = 1f;
	public iTween.EaseType es3;
	private Hashtable h3;
	
	
	
	public float delay1;
	public float delay2;
	public float delay3;
	
	public GameObject child;
	
	
	
	
	// Use this for initialization
	void Start () {
		
		h1 = new Hashtable();
		h2 = new Hashtable();
		h3 = new Hashtable();
		
		h1.Add("position",to1);
		h1.Add("time",time1);
		h1.Add("easetype",es1);
		h1.Add("delay",delay1);
		h1.Add("oncomplete","moveBack");
		// "oncompletetarget" sends the callback to this object. Without it iTween would look for
		// moveBack on the child.
		h1.Add("oncompletetarget",gameObject);
		h2.Add("position",to2);
		h2.Add("time",time2);
		h2.Add("easetype",es2);
		h2.Add("delay",delay2);
		h2.Add("oncomplete","moveTo");
		h2.Add("oncompletetarget",gameObject);
		h3.Add("position",to3);
		h3.Add("time",time3);
		h3.Add("easetype",es3);
		// h3 has no oncomplete, so the child stops at to3.
		h3.Add("delay",delay3);
		
		moveTo();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void moveTo(){
		Debug.Log("1");
		iTween.MoveTo(child.gameObject,h1);
	}
	
	void moveBack(){
		Debug.Log("2");
		iTween.MoveTo(child.gameObject,h2);
	}
	
	
	void moveLast(){
		iTween.MoveTo(child.gameObject,h3);
	}
	
	void OnTriggerEnter2D(Collider2D col){
		if (col.name.Contains("Player")){
			// Removes the child's looping tween so its callback cannot start another bounce before
			// moveLast takes over.
			Destroy(child.GetComponent<iTween>());
			moveLast();
		}
	}
	
	
}
