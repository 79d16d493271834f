/*
 * Enables this object's low-pass filter while the time scale is anything but 1, such as slow
 * motion or pause.
 */
using UnityEngine;

public class TimeScaleBasedBypass : MonoBehaviour {
		
	private AudioLowPassFilter bypass;
		
	// Use this for initialization
	void Start () {
		this.bypass = GetComponent<AudioLowPassFilter>();
	}

	void LateUpdate () {
		if (Time.timeScale != 1) {
			this.bypass.enabled = true;
		} else {
			this.bypass.enabled = false;
		}
	}
}
