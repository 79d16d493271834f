/*
 * Moves the object between `to` and backTo with iTween, looping by itself unless commandable, in
 * which case act() moves one leg per call. Sound is tied to the return leg only. Each toBack plays
 * audio1 or audio2 in turn and starts the stfu fade. Stfu points both audio references at a new
 * AudioSource added to this object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MoveToRepeater_level32 : MonoBehaviour {
	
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

	
	public AudioSource audio1;
	public AudioSource audio2;
	private float maxVol;

	private bool first = true;
	private bool firstV = true;
	
	
	void Start () {
		
		// audio1's starting volume is the restore level for both sources.
		maxVol = audio1.volume;
		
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
		
		
	}
	
	public void toBack(){
		
		iTween.MoveTo(gameObject,h2);
		if (firstV)
		{
			audio1.volume = maxVol;
			audio1.Play();
		}
		else
		{
			audio2.volume = maxVol;
			audio2.Play();
		}
		// The coroutine runs to its first yield before firstV flips, so it reads the same firstV
		// as the branch above and fades the source this call just started. From 0.6 one step
		// reaches 0 and the loop ends.
		StartCoroutine(stfu(0.6f));
		firstV = !firstV;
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

	
	IEnumerator stfu(float fadeSpeed)
	{
		if (firstV)
		{
			
			while (audio1.volume > 0.05f)
			{
				audio1.volume -= fadeSpeed;
				yield return new WaitForSeconds(0.1f);
			}
		}
		else
		{
			
			while (audio2.volume > 0.05f)
			{
				audio2.volume -= fadeSpeed;
				yield return new WaitForSeconds(0.1f);
			}
		}
		
	}
	
	/// <summary>
	/// StopAllCoroutines also halts any fade in progress. Each call adds another AudioSource
	/// component, and later toBack calls play through that new source instead of the inspector
	/// ones.
	/// </summary>
	public void Stfu()
	{
		StopAllCoroutines();
		AudioSource temp = gameObject.AddComponent<AudioSource>();
		audio1 = temp;
		audio2 = temp;
	}
}
