/*
 * Swings audio volume with a sine wave in a coroutine that restarts itself. act must run first
 * because it sets delta2, and Silence stops the loop and fades the sources out.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class RollerSound : MonoBehaviour {

	public AudioSource audio1;
	public AudioSource audio2;

	public float delta1=0.03f;
	public float minVolume=0.3f;
	public float secs=0.001f;

	float oid;

	public bool sinus;

	public Transform player;
	float delta2;

	public bool started;


	void Start () {
		if (started)
			act ();
	}
	IEnumerator UpdateIE1() { //sinusoid movement
		yield return new WaitForSeconds (secs);
		oid = oid + delta1;
		audio1.volume = minVolume + Mathf.Abs(Mathf.Sin (oid))*delta2;
		StartCoroutine (UpdateIE1 ());
	}

	/// <summary>
	/// The peaks of the absolute sine and cosine are offset, so as one source gets louder the other
	/// gets quieter.
	/// </summary>
	IEnumerator UpdateIE2() { //sinus-cosinus movement
		yield return new WaitForSeconds (secs);
		oid = oid + delta1;
		audio1.volume = minVolume + Mathf.Abs(Mathf.Sin (oid))*delta2;
		audio2.volume = minVolume + Mathf.Abs(Mathf.Cos (oid))*delta2;
		StartCoroutine (UpdateIE2 ());
	}

	public void Silence(){
		StopAllCoroutines ();
		audio1.DOFade (0, 0.2f);
		if (audio2 != null)
			audio2.DOFade (0, 0.2f);
	}

	public void act(){
		if (player == null)
			player = GameObject.FindGameObjectWithTag ("Player").transform;
		// Volume then ranges from minVolume up to 0.9; with minVolume 0.3, delta2 is 0.6.
		delta2 = 1 - minVolume -0.1f;
		if (sinus) {
			StartCoroutine (UpdateIE1 ());
		} else {
			StartCoroutine (UpdateIE2 ());
		}
	}
}
