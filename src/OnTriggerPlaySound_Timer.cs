/*
 * On the first entry of a collider whose name contains "Player", runs a chain of coroutines. It
 * waits delay, applies the game's mute setting and plays, then waits duration. It then either
 * stops at once or lowers the volume by fadeStep every 0.1 seconds before stopping.
 */
using UnityEngine;
using System.Collections;

public class OnTriggerPlaySound_Timer : MonoBehaviour {

    public AudioSource audioS;
    bool played;
    public float delay, duration;
    public bool fade;
    public float fadeStep;

	// Use this for initialization
	void Start () {
        if(audioS == null){
            audioS = GetComponent<AudioSource>();
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter2D(Collider2D col)
    {
        // Only the first player entry starts the play sequence.
        if (!played && col.name.Contains("Player"))
        {
            played = true;
            StartCoroutine(PlayIE());
        }
    }

    private IEnumerator PlayIE() {
        yield return new WaitForSeconds(delay);
        // Mute is read at play time, so a mute change made during the delay still applies; without
        // a GameManager the source keeps its own mute state.
        if (GameManager.Instance != null) {
            this.audioS.mute = GameManager.Instance.soundMuted;
        }
        audioS.Play();
        StartCoroutine(TimerIE());
    }

    private IEnumerator TimerIE() {
        yield return new WaitForSeconds(duration);
        if (!fade) {
            audioS.Stop();
        } else {
            StartCoroutine(FadeIE());
        }
    }

    private IEnumerator FadeIE() {
        // AudioSource volume clamps at 0; for example, fadeStep 0.3 goes 1, 0.7, 0.4, 0.1, 0, then
        // the loop ends and the source stops.
        while (audioS.volume > 0) {
            audioS.volume -= fadeStep;
            yield return new WaitForSeconds(0.1f);
        }
        audioS.Stop();
    }
}
