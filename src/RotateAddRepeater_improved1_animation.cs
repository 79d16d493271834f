/*
 * Keeps rotating the object about z by angle, with each turn started by the previous one's
 * oncomplete. At the start of each turn it replays every listed Animation and plays a sound.
 * Sounds alternate between two sources: the source that starts is reset to the volume audioS1 had
 * at Start, and stfu fades the other one down in steps.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RotateAddRepeater_improved1_animation : MonoBehaviour {

	public float angle;
	public float time1=1; // moveto = angle
	public float time2=1; // toback = 0
	public float delay;
	public iTween.EaseType es1;
	public iTween.EaseType es2;

	Hashtable h1, h2;

	bool animated;

	public Animation[] animes;

	public AudioSource audioS1;
	public AudioSource audioS2;
	float maxVol;
	bool first;

	void Start () {
		maxVol = audioS1.volume;
		if (animes.Length > 0) {
			animated = true;
		}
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
		if (animated) {
			for (int i = 0; i < animes.Length; i++) {
				animes [i].Play ();
			}
		}
		if(gameObject.activeSelf==true)
			iTween.RotateAdd (gameObject, h1);
		PlaySound ();
	}
	void toBack(){
		if (animated) {
			for (int i = 0; i < animes.Length; i++) {
				animes [i].Play ();
			}
		}
		if(gameObject.activeSelf==true)
			iTween.RotateAdd (gameObject, h2);
		PlaySound ();
}

	void PlaySound(){
		if (first) {
			audioS1.Play ();
			audioS1.volume = maxVol;
		} else {
			audioS2.Play ();
			audioS2.volume = maxVol;
		}
		StartCoroutine (stfu (0.5f));
		// stfu reads the flag before it flips below, so it fades the other source, the one
		// started last time.
		first = !first;
	}

	/// <summary>
	/// Every 0.1 s the fading source loses fadeSpeed until it reaches 0.01 or below. With fadeSpeed
	/// 0.5 and volume 1, it goes to 0.5, then 0, and stops.
	/// </summary>
	IEnumerator stfu(float fadeSpeed) {
		if (!first) {
			while (audioS1.volume > 0.010f)
			{
				audioS1.volume -= fadeSpeed;
				yield return new WaitForSeconds(0.1f);
			}
		} else {
			while (audioS2.volume > 0.010f)
			{
				audioS2.volume -= fadeSpeed;
				yield return new WaitForSeconds(0.1f);
			}
		}
	}
}
