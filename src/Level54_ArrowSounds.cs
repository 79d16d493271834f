/*
 * Plays the audio sources in order, once, starting delay seconds after Start; the gaps grow, since
 * source a waits a times delta after the one before.
 */
using UnityEngine;
using System.Collections;

public class Level54_ArrowSounds : MonoBehaviour {
    public AudioSource[] audios;
    public float delay;
    public float delta = 0.5f;
	// Use this for initialization
	void Start () {
        StartCoroutine(SoundIE());
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    IEnumerator SoundIE ( )
    {
        yield return new WaitForSeconds(delay);
        for (int a = 0; a < audios.Length; a++)
        {
            // With delta 0.5, sources 0, 1 and 2 play at delay plus 0, 0.5 and 1.5 seconds.
            yield return new WaitForSeconds(a * delta);
            audios[a].Play();
        }
    }
}
