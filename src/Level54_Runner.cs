/*
 * Runs a timed level of moving rectangles and events set off by the player. After startDelay, a
 * chain of tweens moves the rectangles in turn, with quake sounds between them; each step's
 * OnComplete starts the next. Only then does the trigger respond. Each time the collider named
 * PlayerBody enters, triggCounter picks the next event and the trigger box moves to the next spot.
 * The events therefore come in a fixed order: rollers, lines, the fourth rectangle, its slam and
 * the teeth, then the water fading.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class Level54_Runner : MonoBehaviour {
    public float startDelay;
    public Transform rect1;
    public Transform rect2;
    public Transform rect3;
    public Transform rect4;
    public float Rtime1;
    public float Rtime2;
    public float Rtime3;
    public float Rtime4;
    public Transform roller1;
    public Transform roller2;
    public Transform roller3;
    public Transform roller11;
    public Transform roller22;
    public Transform roller33;
    bool gone;
    int triggCounter;
    public GameObject pixeltos;
    public GameObject pixeltos2;
    public Transform Lines;
    public BoxCollider2D trigger;
    public Transform dorect1;
    public Transform dorect2;
    public float dorectTime = 0.5f;
    public GameObject Water;
    public Transform wat1;
    public Transform wat2;
    public Transform wat3;
    public Transform wat4;
    public GameObject Rectas;
    Transform pixelin;
    public AudioSource sound;
	// Use this for initialization
	void Start () {
        StartCoroutine(_Start());
        pixelin = GameObject.Find("Pixelin").GetComponent<Transform>();
        // Pixelin is placed off to the side here; trigger case 2 later slides it to x 16.5.
        pixelin.position = new Vector3(20, 0, 7.5f);
	}

    IEnumerator _Start ( )
    {
        // Restores normal time in case an earlier scene left it paused or slowed; the wait below
        // runs on it.
        Time.timeScale = 1;
        yield return new WaitForSeconds(startDelay);
        Rect1();
        // This is set only after the start delay and the first tween, so the trigger ignores the
        // player until then.
        gone = true;

        pixeltos.SetActive(true);
    }

    void Rect1 ( )
    {
        rect1.DOMoveY(10.6f, 0.5f).SetEase(Ease.OutExpo).OnComplete(Rect11);
    }

    void Rect11 ()
    {
        // Waits half a second at the top, then drops linearly over Rtime1; Rect2 and Rect3 follow
        // through OnComplete.
        rect1.DOMoveY(0, Rtime1).SetEase(Ease.Linear).OnComplete(Rect2).SetDelay(0.5f); ;

    }

    void Rect2 ()
    {
        QuakeSound();
        rect2.DOMoveX(9, Rtime2).SetEase(Ease.Linear).OnComplete(Rect3);

    }

    void Rect3 ( )
    {
        QuakeSound();
        rect3.DOMoveY(0, Rtime3).SetEase(Ease.Linear).OnComplete(QuakeSound);
    }



    void Rect4()
    {
        rect4.DOMoveX(6, Rtime4).SetEase(Ease.Linear).SetDelay(1);
    }

    IEnumerator Rollers ( )
    {
        yield return new WaitForSeconds(0);
        // Rollers move in pairs, roller1 with roller11 and so on, each pair 0.25 seconds after the
        // one before.
        roller1.DOMoveY(-4.5f, 1f).SetEase(Ease.Linear);
        roller2.DOMoveY(-4.5f, 1f).SetEase(Ease.Linear).SetDelay(0.25f);
        roller3.DOMoveY(-4.5f, 1f).SetEase(Ease.Linear).SetDelay(0.5f);

        roller11.DOMoveY(-4.5f, 1f).SetEase(Ease.Linear);
        roller22.DOMoveY(-4.5f, 1f).SetEase(Ease.Linear).SetDelay(0.25f);
        roller33.DOMoveY(-4.5f, 1f).SetEase(Ease.Linear).SetDelay(0.5f);

    }

    // Update is called once per frame
    void Update () {
	
	}

    void OnTriggerEnter2D (Collider2D col)
    {
        if (gone && col.name == "PlayerBody")
        {
            switch (triggCounter)
            {
                case 0:
                    StartCoroutine(Rollers());
                    // Moves the trigger box to where the next event should fire.
                    trigger.offset = new Vector2(8.9f, -4.5f);
                break;
                case 1:
                    Lines.DOMoveX(9, 1).SetEase(Ease.OutBack);
                    trigger.offset = new Vector2(8.9f, 4.5f);

                    break;
                case 2:
                    Rect4();
                    trigger.offset = new Vector2(-7, 4.5f);
                    pixeltos2.SetActive(true);
                    pixelin.DOMoveX(16.5f, 2);
                    break;
                case 3:
                    // Kills the slow tween that Rect4 started in case 2 before the fast slam
                    // begins, so the two tweens do not fight over rect4.
                    rect4.DOKill();
                    rect4.DOMoveX(9, 1).SetEase(Ease.InExpo).SetDelay(0.5f).OnComplete(QuakeSound);
                    trigger.offset = new Vector2(6.5f, 0);
                    StartCoroutine(Rectooths());
                    break;
                case 4:
                    wat1.GetComponent<MeshRenderer>().material.DOColor(new Color(0,0,0,0), 3);
                    wat2.GetComponent<MeshRenderer>().material.DOColor(new Color(0, 0, 0, 0), 3);
                    break;
            }
            // The counter keeps rising past 4, but later entries match no case and do nothing.
            triggCounter++;
        }
    }

    IEnumerator Rectooths()
    {
        yield return new WaitForSeconds(1.5f);
        Camera.main.DOShakePosition(0.3f, new Vector3(0.1f,0.1f,0), 1, 45);
        Water.SetActive(true);
        // Incremental loops add each move on top of the last one, so from a local y of 0 the piece
        // steps to -1, -2 and so on, ending at -10 after ten loops.
        dorect1.DOLocalMoveY(-1, dorectTime).SetEase(Ease.InOutExpo).SetDelay(dorectTime).SetLoops(10, LoopType.Incremental);
        yield return new WaitForSeconds(0.35f);
        // Starts 0.35 seconds after the first piece, so the two move out of step.
        dorect2.DOLocalMoveY(-1, dorectTime).SetEase(Ease.InOutExpo).SetDelay(dorectTime).SetLoops(10, LoopType.Incremental);
    }

    public void UnRect ( )
    {
        Rectas.SetActive(false);
    }

    void QuakeSound ( )
    {
        sound.Play();

    }
}
