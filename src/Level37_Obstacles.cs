/*
 * Runs a looping obstacle sequence until the player touches this trigger, then plays a one-time
 * ending. RestartIE switches every 1.3 s between TweensBack and TweensTo. TweensBack raises the
 * seven obstacles and boxes and restarts wave launching; TweensTo drops them and stops it. To
 * records which of the two runs next, and wavegen gates WaveGenIE, which launches child waves in
 * turn. On contact, every coroutine and obstacle tween stops and the obstacles gather at y 0,
 * while MagnetsAct plays its timed sequence. Through Fin1 and Fin2, relayed by
 * Level37_Obstacles_addon, StickCounter then runs Stick and ToLeftCounter then runs ToLeft.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class Level37_Obstacles : MonoBehaviour {
    /// <summary>
    /// Needs at least seven entries. Index 3 is the centre, and each tween set ripples outward from
    /// it through the pairs 2/4, 1/5 and 0/6.
    /// </summary>
    public GameObject[] Obstacles;
    public GameObject Son;
    public GameObject Line1;
    public GameObject Line2;
    public GameObject WLine1;
    public GameObject WLine2;
    public GameObject Ball1;
    public GameObject Ball2;
    public GameObject Magnets;
    /// <summary>
    /// Needs at least seven entries, in the same order as Obstacles, so that each box follows the
    /// same ripple.
    /// </summary>
    public GameObject[] boxes;
    public Level37_Wave[] waves;
    /// <summary>
    /// Index of the next wave WaveGenIE launches; it wraps to zero after the last wave.
    /// </summary>
    int waveCount;
    public GameObject Aura1;
    public GameObject Aura2;
    public AudioSource auraSound;
    /// <summary>
    /// True when TweensTo runs next. It starts false, so the first RestartIE cycle raises the
    /// obstacles.
    /// </summary>
    bool To;
    void Start() {
        // RestartIE starts before waves is filled. This is fine because its first step is a 1.3 s
        // wait and it never reads waves.
        StartCoroutine(RestartIE());
        waves = GetComponentsInChildren<Level37_Wave>();
        // wavegen is already true when TweensBack first runs at 1.3 s, so that call does not start
        // a second wave loop.
        wavegen = true;
        StartCoroutine(WaveGenIE());
        
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    IEnumerator SoundIE() {
        yield return new WaitForSeconds(1f);
        // Plays 1 s after TweensBack starts its moves, which is when Obstacles[3], with no delay
        // and a 1 s move, finishes rising.
        PlaySound();
        yield return new WaitForSeconds(0.1f);
        yield return new WaitForSeconds(.2f);
    }

    /// <summary>
    /// Only the first three entries are used, in turn.
    /// </summary>
    public AudioSource[] audios;
    int audioNum;
    void PlaySound() {
        audios[audioNum].Play();
        audioNum++;
        // Wraps after index 2 whatever audios.Length is, so the order is 0, 1, 2, 0 and audios
        // must hold at least three sources.
        if (audioNum == 3) {
            audioNum = 0;
        }
        
    }

    /// <summary>
    /// Stays false until the first TweensBack, so the opening rise plays no sound and every later
    /// rise does.
    /// </summary>
    bool first;

    /// <summary>
    /// Restarts itself after each step, so each cycle is one 1.3 s wait plus one tween set:
    /// TweensBack at 1.3 s, TweensTo at 2.6 s, then TweensBack with sound at 3.9 s.
    /// StopAllCoroutines in OnTriggerEnter2D ends the chain.
    /// </summary>
    IEnumerator RestartIE() {
        yield return new WaitForSeconds(1.3f);
        if (To) {            
            TweensTo();           
        } else {
            if (first) {
                StartCoroutine(SoundIE());
            } else {
                first = true;
            }
            TweensBack();
        }
        StartCoroutine(RestartIE());
    }

    void TweensTo() {
        // Each obstacle drops to world y -4.15 over 1 s, easing in. Delays of 0, 0.1, 0.2 and 0.3
        // s spread the drop from the centre out to the ends, so the last one lands at 1.3 s.
        iTween.MoveTo(Obstacles[3], iTween.Hash("time", 1, "easetype", iTween.EaseType.easeInQuint, "y", -4.15f, "delay", 0));
        iTween.MoveTo(Obstacles[2], iTween.Hash("time", 1, "easetype", iTween.EaseType.easeInQuint, "y", -4.15f, "delay", 0.1f));
        iTween.MoveTo(Obstacles[4], iTween.Hash("time", 1, "easetype", iTween.EaseType.easeInQuint, "y", -4.15f, "delay", 0.1f));
        iTween.MoveTo(Obstacles[1], iTween.Hash("time", 1, "easetype", iTween.EaseType.easeInQuint, "y", -4.15f, "delay", 0.2f));
        iTween.MoveTo(Obstacles[5], iTween.Hash("time", 1, "easetype", iTween.EaseType.easeInQuint, "y", -4.15f, "delay", 0.2f));
        iTween.MoveTo(Obstacles[0], iTween.Hash("time", 1, "easetype", iTween.EaseType.easeInQuint, "y", -4.15f, "delay", 0.3f));
        iTween.MoveTo(Obstacles[6], iTween.Hash("time", 1, "easetype", iTween.EaseType.easeInQuint, "y", -4.15f, "delay", 0.3f));
        // To is flipped here rather than in RestartIE, so the next cycle calls TweensBack.
        To = false;


        // Boxes move in local space to y -0.45 with half the time and half the delays, so the last
        // one finishes at 0.15 + 0.5 = 0.65 s, well inside the 1.3 s cycle.
        iTween.MoveTo(boxes[3], iTween.Hash("time", .5f, "easetype", iTween.EaseType.easeInExpo, "y", -.45, "delay", 0, "islocal", true));
        iTween.MoveTo(boxes[2], iTween.Hash("time", .5f, "easetype", iTween.EaseType.easeInExpo, "y", -.45, "delay", .05f, "islocal", true));
        iTween.MoveTo(boxes[4], iTween.Hash("time", .5f, "easetype", iTween.EaseType.easeInExpo, "y", -.45, "delay", .05f, "islocal", true));
        iTween.MoveTo(boxes[1], iTween.Hash("time", .5f, "easetype", iTween.EaseType.easeInExpo, "y", -.45, "delay", .1f, "islocal", true));
        iTween.MoveTo(boxes[5], iTween.Hash("time", .5f, "easetype", iTween.EaseType.easeInExpo, "y", -.45, "delay", .1f, "islocal", true));
        iTween.MoveTo(boxes[0], iTween.Hash("time", .5f, "easetype", iTween.EaseType.easeInExpo, "y", -.45, "delay", .15f, "islocal", true));
        iTween.MoveTo(boxes[6], iTween.Hash("time", .5f, "easetype", iTween.EaseType.easeInExpo, "y", -.45, "delay", .15f, "islocal", true));
        // WaveGenIE stops at its next 0.1 s tick while the obstacles are down; TweensBack turns it
        // back on.
        wavegen = false;

    }

    void TweensBack() {
        // Mirrors TweensTo with the same timing, but moves each obstacle up to world y 2.748.
        iTween.MoveTo(Obstacles[3], iTween.Hash("time", 1, "easetype", iTween.EaseType.easeInQuint, "y", 2.748f, "delay", 0));
        iTween.MoveTo(Obstacles[2], iTween.Hash("time", 1, "easetype", iTween.EaseType.easeInQuint, "y", 2.748f, "delay", 0.1f));
        iTween.MoveTo(Obstacles[4], iTween.Hash("time", 1, "easetype", iTween.EaseType.easeInQuint, "y", 2.748f, "delay", 0.1f));
        iTween.MoveTo(Obstacles[1], iTween.Hash("time", 1, "easetype", iTween.EaseType.easeInQuint, "y", 2.748f, "delay", 0.2f));
        iTween.MoveTo(Obstacles[5], iTween.Hash("time", 1, "easetype", iTween.EaseType.easeInQuint, "y", 2.748f, "delay", 0.2f));
        iTween.MoveTo(Obstacles[0], iTween.Hash("time", 1, "easetype", iTween.EaseType.easeInQuint, "y", 2.748f, "delay", 0.3f));
        iTween.MoveTo(Obstacles[6], iTween.Hash("time", 1, "easetype", iTween.EaseType.easeInQuint, "y", 2.748f, "delay", 0.3f));
        To = true;


        iTween.MoveTo(boxes[3], iTween.Hash("time", .5f, "easetype", iTween.EaseType.easeInExpo, "y", .45, "delay", 0, "islocal", true));
        iTween.MoveTo(boxes[2], iTween.Hash("time", .5f, "easetype", iTween.EaseType.easeInExpo, "y", .45, "delay", .05f, "islocal", true));
        iTween.MoveTo(boxes[4], iTween.Hash("time", .5f, "easetype", iTween.EaseType.easeInExpo, "y", .45, "delay", .05f, "islocal", true));
        iTween.MoveTo(boxes[1], iTween.Hash("time", .5f, "easetype", iTween.EaseType.easeInExpo, "y", .45, "delay", .1f, "islocal", true));
        iTween.MoveTo(boxes[5], iTween.Hash("time", .5f, "easetype", iTween.EaseType.easeInExpo, "y", .45, "delay", .1f, "islocal", true));
        iTween.MoveTo(boxes[0], iTween.Hash("time", .5f, "easetype", iTween.EaseType.easeInExpo, "y", .45, "delay", .15f, "islocal", true));
        iTween.MoveTo(boxes[6], iTween.Hash("time", .5f, "easetype", iTween.EaseType.easeInExpo, "y", .45, "delay", .15f, "islocal", true));

        // WaveGenIE starts only when wavegen was false, which keeps a single wave loop running.
        // Without this check, every rise would add another loop launching waves every 0.1 s.
        if (!wavegen) {
            wavegen = true;
            StartCoroutine(WaveGenIE());
        }
    }

    void RemoveTweens() {
        // Strips the running rise or fall tweens from all seven obstacles, so they stop competing
        // with the ToMiddle moves that follow in the same call.
        for (int i = 0; i < 7; i++) {
            Destroy(Obstacles[i].GetComponent<iTween>());
        }
    }

    /// <summary>
    /// Each of the seven obstacles reports Fin1 when it reaches y = 0, and StickCounter acts on the
    /// seventh report.
    /// </summary>
    void ToMiddle() {

        // Sets speed rather than time, so each move lasts as long as its distance needs. At 2
        // units/s, a move from y -4.15 takes about 2.08 s, one from 2.748 takes about 1.37 s, and
        // one from part-way takes less, so the obstacles arrive in no fixed order.
        iTween.MoveTo(Obstacles[3], iTween.Hash("speed", 2f, "easetype", iTween.EaseType.linear, "y", 0, "delay", 0, "oncomplete", "Fin1"));
        iTween.MoveTo(Obstacles[2], iTween.Hash("speed", 2f, "easetype", iTween.EaseType.linear, "y", 0, "delay", 0, "oncomplete", "Fin1"));
        iTween.MoveTo(Obstacles[4], iTween.Hash("speed", 2f, "easetype", iTween.EaseType.linear, "y", 0, "delay", 0, "oncomplete", "Fin1"));
        iTween.MoveTo(Obstacles[1], iTween.Hash("speed", 2f, "easetype", iTween.EaseType.linear, "y", 0, "delay", 0, "oncomplete", "Fin1"));
        iTween.MoveTo(Obstacles[5], iTween.Hash("speed", 2f, "easetype", iTween.EaseType.linear, "y", 0, "delay", 0, "oncomplete", "Fin1"));
        iTween.MoveTo(Obstacles[0], iTween.Hash("speed", 2f, "easetype", iTween.EaseType.linear, "y", 0, "delay", 0, "oncomplete", "Fin1"));
        iTween.MoveTo(Obstacles[6], iTween.Hash("speed", 2f, "easetype", iTween.EaseType.linear, "y", 0, "delay", 0, "oncomplete", "Fin1"));

        // Clears the boxes' running tweens before their spring moves, as RemoveTweens does for the
        // obstacles.
        for (int i = 0; i < 7; i++) {
            Destroy(boxes[i].GetComponent<iTween>());
        }

        // Every box springs back to local y 0 over 1 s, all at once with no stagger.
        iTween.MoveTo(boxes[3], iTween.Hash("time", 1f, "easetype", iTween.EaseType.spring, "y", 0, "delay", 0, "islocal", true));
        iTween.MoveTo(boxes[2], iTween.Hash("time", 1f, "easetype", iTween.EaseType.spring, "y", 0, "delay", 0, "islocal", true));
        iTween.MoveTo(boxes[4], iTween.Hash("time", 1f, "easetype", iTween.EaseType.spring, "y", 0, "delay", 0, "islocal", true));
        iTween.MoveTo(boxes[1], iTween.Hash("time", 1f, "easetype", iTween.EaseType.spring, "y", 0, "delay", 0, "islocal", true));
        iTween.MoveTo(boxes[5], iTween.Hash("time", 1f, "easetype", iTween.EaseType.spring, "y", 0, "delay", 0, "islocal", true));
        iTween.MoveTo(boxes[0], iTween.Hash("time", 1f, "easetype", iTween.EaseType.spring, "y", 0, "delay", 0, "islocal", true));
        iTween.MoveTo(boxes[6], iTween.Hash("time", 1f, "easetype", iTween.EaseType.spring, "y", 0, "delay", 0, "islocal", true));
    }


    /// <summary>
    /// Guards OnTriggerEnter2D so the ending sequence starts only once.
    /// </summary>
    bool Trigg;

    void OnTriggerEnter2D(Collider2D col) {
        // The match is by object name, so only a collider on an object named PlayerBody counts.
        if (!Trigg && col.name == "PlayerBody") {
            Trigg = true;
            // Ends RestartIE, WaveGenIE and any pending SoundIE. It has to come before
            // StartCoroutine(AuraIE), because placed after it, it would stop AuraIE too.
            StopAllCoroutines();
            RemoveTweens();
            ToMiddle();
            wavegen = false;
            StartCoroutine(AuraIE());
            MagnetsAct();
        }
    }

    IEnumerator AuraIE() {
        // Aura1 appears 1 s after contact and Aura2 1 s after that.
        yield return new WaitForSeconds(1f);
        Aura1.SetActive(true);
        yield return new WaitForSeconds(1f);
        Aura2.SetActive(true);
    }

    void MagnetsAct() {
        // The delays form one timeline from contact. Ball1 rises at 0 s; Ball2 and Line1 move at 1
        // s; Line2 and WLine2 at 2 s; WLine1 and Magnets at 2.2 s; Magnets again at 3.2 s; and
        // both balls leave for y 10 at 4.2 s.
        iTween.MoveTo(Ball1, iTween.Hash("time", 1, "delay", 0, "easetype", iTween.EaseType.easeOutBack, "y", 6.581415f));
        iTween.MoveTo(Ball2, iTween.Hash("time", 1, "delay", 1, "easetype", iTween.EaseType.easeOutBack, "y", 5.52f));

        iTween.RotateAdd(Line1, iTween.Hash("time", 0.2f, "delay", 1, "easetype", iTween.EaseType.linear, "z", 1.25f));
        iTween.RotateAdd(Line2, iTween.Hash("time", 0.2f, "delay", 2f, "easetype", iTween.EaseType.linear, "z", -1.25f));

        iTween.RotateAdd(WLine2, iTween.Hash("time", 0.2f, "delay", 2f, "easetype", iTween.EaseType.linear, "z", -1.5f));
        iTween.RotateAdd(WLine1, iTween.Hash("time", 0.2f, "delay", 2.2f, "easetype", iTween.EaseType.linear, "z", 1.5f));

        iTween.MoveTo(Magnets, iTween.Hash("time", 1, "delay", 2.2f, "easetype", iTween.EaseType.easeOutBack, "y", .35f));
        // Starts at 3.2 s, just as the 1 s move to y 0.35 that began at 2.2 s ends, so the two
        // Magnets moves run back to back.
        iTween.MoveTo(Magnets, iTween.Hash("time", 1, "delay", 3.2f, "easetype", iTween.EaseType.easeOutBack, "y", .88f));

        iTween.MoveTo(Ball1, iTween.Hash("time", 1, "delay", 4.2f , "easetype", iTween.EaseType.easeOutBack, "y", 10));
        iTween.MoveTo(Ball2, iTween.Hash("time", 1, "delay", 4.2f, "easetype", iTween.EaseType.easeOutBack, "y", 10));

        // DOTween fades auraSound's volume to 0 over 1 s, starting 4.2 s after contact, at the
        // same time as the balls leave.
        auraSound.DOFade(0, 1).SetDelay(4.2f);
    }

    /// <summary>
    /// Counts the Fin1 reports from the obstacles' move to the middle.
    /// </summary>
    int StickCount;

    /// <summary>
    /// Stick runs once, on the seventh Fin1, when every obstacle is in the middle and none of them
    /// is still moving there.
    /// </summary>
    public void StickCounter() {
        StickCount++;
        // The equality test means any call after the seventh does nothing.
        if (StickCount == 7) {
            Stick();
        }
    }

    void Stick() {
        // Obstacles[3] stays where it is. The other six move in local x to 1, 2 and 3 times
        // 0.49675 on each side of it, closing up at even spacing, and each move names Fin2 as its
        // completion message.
        iTween.MoveTo(Obstacles[2], iTween.Hash("speed", 3f, "easetype", iTween.EaseType.easeInQuint, "x", -0.49675f, "delay", 0, "islocal", true, "oncomplete", "Fin2"));
        iTween.MoveTo(Obstacles[4], iTween.Hash("speed", 3f, "easetype", iTween.EaseType.easeInQuint, "x", .49675f, "delay", 0, "islocal", true, "oncomplete", "Fin2"));
        iTween.MoveTo(Obstacles[1], iTween.Hash("speed", 3f, "easetype", iTween.EaseType.easeInQuint, "x", -.9935f, "delay", 0, "islocal", true, "oncomplete", "Fin2"));
        iTween.MoveTo(Obstacles[5], iTween.Hash("speed", 3f, "easetype", iTween.EaseType.easeInQuint, "x", .9935f, "delay", 0, "islocal", true, "oncomplete", "Fin2"));
        iTween.MoveTo(Obstacles[0], iTween.Hash("speed", 3f, "easetype", iTween.EaseType.easeInQuint, "x", -1.49025f, "delay", 0, "islocal", true, "oncomplete", "Fin2"));
        iTween.MoveTo(Obstacles[6], iTween.Hash("speed", 3f, "easetype", iTween.EaseType.easeInQuint, "x", 1.49025f, "delay", 0, "islocal", true, "oncomplete", "Fin2"));
    }

    /// <summary>
    /// Counts the Fin2 reports from Stick's moves.
    /// </summary>
    int ToLeftCount;
    public void ToLeftCounter() {
        ToLeftCount++;
        // Stick starts six moves that name Fin2, and ToLeft runs on the fifth call here; any later
        // calls are ignored.
        if (ToLeftCount == 5) {
            ToLeft();
        }
    }

    void ToLeft() {
        // Son moves to world x 1.1 over 1 s after a 0.3 s delay. leftshake is delayed by 0.3 + 1 =
        // 1.3 s, so it starts as that move ends.
        iTween.MoveTo(Son, iTween.Hash("time", 1f, "easetype", iTween.EaseType.easeInExpo, "x", 1.1f, "delay", 0.3f));
        leftshake.PlayDelayed(1.3f);
    }
    public AudioSource leftshake;
    /// <summary>
    /// WaveGenIE reads this after each wait; when it is false, the loop ends without launching.
    /// </summary>
    bool wavegen = true;
    IEnumerator WaveGenIE() {
        // Launches one wave every 0.1 s, cycling through waves by index, so waves must not be
        // empty.
        yield return new WaitForSeconds(0.1f);
        if (wavegen) {
            waves[waveCount].Launch();
            waveCount++;
            // With four waves, for example, the launch order is 0, 1, 2, 3, 0 and so on.
            if (waveCount == waves.Length) {
                waveCount = 0;
            }
            // Restarts itself the same way RestartIE does, so either setting wavegen to false or
            // calling StopAllCoroutines ends it.
            StartCoroutine(WaveGenIE());
        }
    }
}
