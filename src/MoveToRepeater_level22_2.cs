/*
 * Moves the object between `to` and backTo with iTween, looping by itself unless commandable, in
 * which case act() moves one leg per call. The looping legs play the attached AudioSource on the
 * way out and toggle Explosion on and off. act moves only and touches neither.
 */
using UnityEngine;
using System.Collections;

public class MoveToRepeater_level22_2 : MonoBehaviour {
	
	public Vector3 to;
	public float time1 = 1f;
	public iTween.EaseType es1;
	private Hashtable h1;
	
	public float time2 = 1f;
	public iTween.EaseType es2;
	private Hashtable h2;
	
	
	public float delay1;
	public float delay2;
	public bool startPosition = true;
	public Vector3 backTo;
	
	public bool commandable;
	
	private Vector3 startPos;
	private AudioSource audioS;
	
	public GameObject Explosion;
	private bool first = true;
	void Start () {
		
		audioS = GetComponent<AudioSource>();
		if (startPosition) {
			backTo = transform.position;
		}
		h1 = new Hashtable();
		h2 = new Hashtable();
		h1.Add("time",time1);
		h2.Add("time",time2);
		h1.Add("easetype",es1);
		h2.Add("easetype",es2);
		h1.Add("delay",delay1);
		h2.Add("delay",delay2);
		h1.Add("position",to);
		h2.Add("position",backTo);
		
		h1.Add("oncomplete","toBack");
		h2.Add("oncomplete","moveTo");
		if (!commandable)
			moveTo();
		
		
	}
	
	public void moveTo(){
		iTween.MoveTo(gameObject,h1);
		audioS.Play();
		// Explosion stays active for the whole outbound leg, including its delay. toBack
		// deactivates it as the return leg begins.
		Explosion.SetActive(true);
		
		
	}
	
	public void toBack(){
		
		iTween.MoveTo(gameObject,h2);
		Explosion.SetActive(false);
	}
	
	public void act(){
		
		if (first) {
			iTween.MoveTo(gameObject,iTween.Hash( "time", time1,"delay",delay1,"easetype",es1,"position",to));
			first = false;
		}
		else {
			iTween.MoveTo(gameObject, iTween.Hash("time", time2,"delay",delay2,"easetype",es2,"position",backTo));
			first = true;
		}
	}
	
}
