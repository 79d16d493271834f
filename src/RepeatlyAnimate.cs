/*
 * Plays the Animation once after delay1 runs out, then again each time a delay2 countdown expires,
 * restarting the countdown after each play.
 */
using UnityEngine;

public class RepeatlyAnimate : MonoBehaviour {

	public float delay1;
	public float delay2;
	float delay;

	bool go;

	Animation animus;

	void Start () {
		animus = GetComponent<Animation> ();
		delay = delay2;
	}

	void Update () {
		if (!go) {
			if (delay1 > 0) {
				delay1 -= Time.fixedDeltaTime;
			}
			else {
				animus.Play ();
				go = true;
			}
		} else {
			if (delay > 0) {
				delay -= Time.fixedDeltaTime;
			}
			else{
				animus.Play ();
				delay = delay2;

			}
		}
	}
}
