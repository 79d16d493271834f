/*
 * Moves the object to to1 and then, through the "oncomplete" callback into step2, on to to2. The
 * sequence starts from Start when `started` is set, from the first Player trigger contact, or from
 * a direct act() call.
 */
using UnityEngine;
using System.Collections;

public class MoveTo_Pos_2Step : MonoBehaviour {
	
	public Vector3 to1;
	public float time = 1f;
	public iTween.EaseType es;
	public float delay;
	public Vector3 to2;
	public float time2 = 1f;
	public iTween.EaseType es2;
	public float delay2;
	public bool started;
	private bool done;
	
	// Use this for initialization
	void Start () {
		if (started)
			act();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter2D(Collider2D col){
		if ((!done)&&(col.name.Contains("Player"))){
			act();
		}
	}
	
	void step2(){
		Hashtable hash = new Hashtable();
		hash.Add("position",to2);
		hash.Add("time",time2);
		hash.Add("easetype",es2);
		hash.Add("delay",delay2);
		iTween.MoveTo(gameObject,hash);
		
	}
	
	public void act(){
		// Set before the move so later trigger contacts are ignored. act itself does not check it,
		// so a direct call restarts the sequence.
		done = true;
		Hashtable hash = new Hashtable();
		hash.Add("position",to1);
		hash.Add("time",time);
		hash.Add("easetype",es);
		hash.Add("delay",delay);
		hash.Add("oncomplete","step2");
		iTween.MoveTo(gameObject,hash);
	}
}
