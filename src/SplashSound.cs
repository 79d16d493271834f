/*
 * Keeps a sound alive across scene loads; Fade ramps its volume to zero over 5 seconds after a 0.3
 * second delay through SoundUpdate, then End destroys it.
 */
using UnityEngine;

public class SplashSound : MonoBehaviour {

	public AudioSource sound;

	void Start () {
		DontDestroyOnLoad(gameObject);
	}
	
	public void SoundUpdate(float v) {
		sound.volume = v;
	}

	public void End() {
		Destroy(gameObject);
	}

	public void Fade() {
		iTween.ValueTo(gameObject, iTween.Hash("time", 5, "easetype", iTween.EaseType.linear, "from", sound.volume, "to", 0f, "delay", 0.3f, "onupdate", "SoundUpdate", "oncomplete", "End"));
	}
}
