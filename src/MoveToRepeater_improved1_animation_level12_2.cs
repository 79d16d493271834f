/*
 * Moves this object back and forth forever with iTween, between `to` and a return point. Each
 * leg's "oncomplete" callback starts the other leg. At the start of each leg it plays that leg's
 * optional child animation and one of that leg's two audio sources, alternating between them. It
 * also starts a coroutine that fades out the source left over from the previous time the leg ran.
 * Both legs' parameters are built once in Start, and reanimate restarts the loop from the outbound
 * leg.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MoveToRepeater_improved1_animation_level12_2 : MonoBehaviour {
	
	public Vector3 to;
	public float time1 = 1f;
	public iTween.EaseType es1;
	/// <summary>
	/// Outbound leg parameters, built once in Start and reused by every moveTo call.
	/// </summary>
	private Hashtable h1;
	
	public float time2 = 1f;
	public iTween.EaseType es2;
	private Hashtable h2;
	
	
	public float delay1;
	public float delay2;
	public bool startPosition = true;
	public Vector3 backTo;
	public GameObject child1;
	public GameObject child2;
	private Animation animus1;
	private Animation animus2;
	private bool a1;
	private bool a2;
	
	public AudioSource audio1;
	public AudioSource audio1_2;
	public AudioSource audio2;
	public AudioSource audio2_2;
	private float a1Vol;
	private float a2Vol;
	
	private bool first1 = true;
	private bool first2 = true;
	private bool first = true;
	void Start () {
	
		// Each source's starting volume becomes the restore level for both sources of its leg, so
		// a source faded to zero plays at full level again next time.
		a1Vol = audio1.volume;
		a2Vol = audio2.volume;
		if (child1!=null) {
			a1 = true;
			animus1 = child1.GetComponent<Animation>();
		}
		if (child2!=null) {
			a2 = true;
			animus2 = child2.GetComponent<Animation>();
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
		// The return target is fixed at Start, either the position at that moment or the inspector
		// value backTo.
		if (startPosition) {
			h2.Add("position",transform.position);
		}
		else {
			h2.Add("position",backTo);
		}
		
		
		// These names chain the legs into an endless loop: h1 ends by calling toBack and h2 ends
		// by calling moveTo. iTween finds them by name on this object, so renaming either method
		// breaks the loop.
		h1.Add("oncomplete","toBack");
		h2.Add("oncomplete","moveTo");
		moveTo();
		
	}
	
	private void moveTo(){
		
		if (a1)
			animus1.Play();
		if (first1)
		{
			audio1.volume = a1Vol;
			audio1.Play();
		}
		else
		{
			audio1_2.volume = a1Vol;
			audio1_2.Play();
		}
		// The fade checks first1 before the flip below, so it fades the other source, the one
		// started on the previous leg.
		StartCoroutine(stfu1(0.5f));
		first1 = !first1;
		iTween.MoveTo(gameObject,h1);
		first = false;
	
	}
	
	private void toBack(){
		
		if (a2)
			animus2.Play();
		
		if (first2)
		{
			audio2.volume = a2Vol;
			audio2.Play();
		}
		else
		{
			audio2_2.volume = a2Vol;
			audio2_2.Play();
		}
		StartCoroutine(stfu2(0.5f));
		first2 = !first2;
		
		iTween.MoveTo(gameObject,h2);
		first = true;
	}
	
	/// <summary>
	/// Removes the iTween component found on this object, which drops the running leg and its
	/// pending callback, then starts a fresh outbound leg.
	/// </summary>
	public void reanimate(){
		DestroyImmediate(GetComponent<iTween>());
		moveTo();
	}
	
	void Awake ()
	{
	}
	
	/// <summary>
	/// Each step lowers volume by fadeSpeed every 0.1 s. With 0.5 and a volume of 1.0, that is 1.0,
	/// 0.5, 0.0, and the loop stops below 0.01, so the fade takes about 0.2 s.
	/// </summary>
	IEnumerator stfu1(float fadeSpeed)
	{
		if (!first1)
		{

			while (audio1.volume > 0.01f)
			{
				audio1.volume -= fadeSpeed;
				yield return new WaitForSeconds(0.1f);
			}
		}
		else
		{
			
			while (audio1_2.volume > 0.01f)
			{
				audio1_2.volume -= fadeSpeed;
				yield return new WaitForSeconds(0.1f);
			}
		}
		
	}
	
	IEnumerator stfu2(float fadeSpeed)
	{
		if (!first2)
		{
			
			while (audio2.volume > 0.01f)
			{
				audio2.volume -= fadeSpeed;
				yield return new WaitForSeconds(0.1f);
			}
		}
		else
		{
			
			while (audio2_2.volume > 0.01f)
			{
				audio2_2.volume -= fadeSpeed;
				yield return new WaitForSeconds(0.1f);
			}
		}
		
	}
}
