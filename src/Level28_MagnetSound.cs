/*
 * Plays the sound when a collider named with "Player" enters, but only while both point effectors
 * are enabled.
 */
using UnityEngine;

public class Level28_MagnetSound : MonoBehaviour {

	public PointEffector2D PE1;
	public PointEffector2D PE2;

	public AudioSource sound;

	void OnTriggerEnter2D (Collider2D col) {
		if (col.name.Contains("Player")) {
			if (PE1.enabled && PE2.enabled)
				sound.Play();
		}
	}

}
