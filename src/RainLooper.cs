/*
 * Crossfades two audio sources to keep rain looping. Once the playing source is past time seconds
 * and the other is silent, it fades the first out, fades the second in over fadeTimer seconds with
 * iTween, and starts it. The same check runs in the other direction. Each fade sets a volume
 * through OnUpdate1 or OnUpdate2.
 */
using UnityEngine;

public class RainLooper : MonoBehaviour {

    public AudioSource audio1, audio2;
    bool audio1FadeIn, audio2FadeIn, audio1FadeOut, audio2FadeOut;
    public iTween.EaseType es;
    public float fadeTimer = 10;
    public float time = 3;
	// Use this for initialization
	void Start () {
        // Only audio1 starts here; audio2 waits for the first handoff.
        audio1.Play();
	}
    void TweenUp1() {
        iTween.ValueTo(gameObject, iTween.Hash("time", fadeTimer, "easetype", es,
                "from", 0, "to", 1,
                "onupdate", "OnUpdate1"));
    }
    void TweenDown1() {
        iTween.ValueTo(gameObject, iTween.Hash("time", fadeTimer, "easetype", es,
                "from", 1, "to", 0,
                "onupdate", "OnUpdate1"));
    }
    void TweenUp2()
    {
        iTween.ValueTo(gameObject, iTween.Hash("time", fadeTimer, "easetype", es,
                "from", 0, "to", 1,
                "onupdate", "OnUpdate2"));
    }
    void TweenDown2() {
        iTween.ValueTo(gameObject, iTween.Hash("time", fadeTimer, "easetype", es,
             "from", 1, "to", 0,
             "onupdate", "OnUpdate2"));
    }

    void OnUpdate1(float volume) {
        audio1.volume = volume;
    }
    void OnUpdate2(float volume) {
        audio2.volume = volume;
    }

	// Update is called once per frame
	void Update () {
        Debug.Log(audio1.time);
        // The !isPlaying check stops this firing every frame: once audio2 starts, the handoff
        // waits until it stops. For example, with time 3 the handoff starts 3 seconds into audio1,
        // and both fades then run for fadeTimer seconds.
        if (audio1.time > time && !audio2.isPlaying)
        {
            TweenDown1();
            TweenUp2();
            audio2.Play();
        }
        if (audio2.time > time && !audio1.isPlaying)
        {
            TweenDown2();
            TweenUp1();
            audio1.Play();
        }
	}
}
