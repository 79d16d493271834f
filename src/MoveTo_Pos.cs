/*
 * Moves the object to `to` once with iTween. It starts at Start when `started` is true, or through
 * public go/go_mp, or on a "Player" trigger contact while `started` is false.
 */
using UnityEngine;
using System.Collections;

public class MoveTo_Pos : MonoBehaviour {
	
	public Vector3 to;
	public float time = 1f;
	public iTween.EaseType es;
	public float delay;
	public bool started;
	
	// Use this for initialization
	void Start () {
		if (started)
			go();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter2D(Collider2D col){
		// Nothing is set after this branch, so each new Player contact issues the move again while
		// `started` stays false.
		if ((!started)&&(col.name.Contains("Player"))){
			Hashtable hash = new Hashtable();
			hash.Add("position",to);
			hash.Add("time",time);
			hash.Add("easetype",es);
			hash.Add("delay",delay);
			iTween.MoveTo(gameObject,hash);
		}
	}
	
	void _go(){
		Hashtable hash = new Hashtable();
		hash.Add("position",to);
		hash.Add("time",time);
		hash.Add("easetype",es);
		hash.Add("delay",delay);
		iTween.MoveTo(gameObject,hash);
	}
	
	
	public void go(){
		_go();
	}
	
	public void go_mp(){
		_go();
	}
}
