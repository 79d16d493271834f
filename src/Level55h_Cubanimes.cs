/*
 * Steps through a chain of numbered clips on one Animation, showing a single renderer from rends
 * per step, then runs a timed ending. EndLastAnimation fades the black and blur overlays out, and
 * that fade's completion starts LastShine, which shakes one scale and grows another. When the
 * growth ends, Shine2 brightens the red star and its glow, fades black back in and finally calls
 * OnEnd on Level55_Hard. The PlaySound methods choose clips for two sources: audioS1 plays from
 * clips and audioS2 from hitClips.
 */
using UnityEngine;
using DG.Tweening;
using SVGImporter;

public class Level55h_Cubanimes : MonoBehaviour
{
    public SVGRenderer[] rends;
    public SpriteRenderer black;
    public SpriteRenderer[] backs;
    int animusNum = 1;
    int count;
    public float time1;
    public float time2;
    public float time3;
    public float time4;
    public float delay1;
    public float delay2;
    public float delay3;
    public float delay4;
    public iTween.EaseType es1, es2, es3, es4;
    bool done;
    float camSize;
    public SimpleMoverXY_script playerMover;
    public Animation animus;
    public AudioClip[] clips; //0-move, 1-beam, 2-end, 3-teleportegg
    public AudioClip[] hitClips;
    public AudioSource audioS1, audioS2; //move/hit
    public SVGRenderer redStar;
    public SpriteRenderer starAoe;
    public Transform redLine;
    public Animation shine;
    public Transform expScale;
    public Transform expoScale;
    public Transform starScale;
    public SpriteRenderer blur;
    public AudioSource sound;
    /// <summary>
    /// Holds the value the shake tween writes each frame; only its x is read, in ShakeUpdate.
    /// </summary>
    Vector3 sxale = new Vector3(1, 1, 0);

    void Start()
    {
        // Hides entries 1 through 14 and leaves rends[0] visible, matching animusNum starting at
        // 1, so rends needs at least 15 entries.
        for (int a = 1; a < 15; a++)
        {
            rends[a].enabled = false;
        }
        foreach (SpriteRenderer s in backs)
        {
            s.color = new Color(1, 1, 1, 0);
        }
    }

    void OnEnable()
    {
        animus.Play();
    }

    void Update()
    {
    }

    public void NextAnimation()
    {
        // Moves the visible renderer and the clip one step forward: with animusNum 1, rends[0] is
        // hidden, rends[1] is shown and clip Cubanimus_2 plays. The fourteenth call reaches
        // rends[14] and Cubanimus_15.
        rends[animusNum-1].enabled = false;
        animusNum++;
        rends[animusNum-1].enabled = true;
        animus.clip = animus.GetClip("Cubanimus_" + animusNum);
        animus.Play();
    }

    public void EndLastAnimation()
    {
        rends[0].enabled = false;
        rends[14].enabled = false;
        // SetOptions(true) makes the color tween change alpha only, so black fades to transparent
        // over 4 s after a 0.3 s delay and then starts LastShine.
        DOTween.To(() => black.color, x => black.color = x, new Color(0, 0, 0, 0), 4.0f).SetDelay(0.3f).SetOptions(true).OnComplete(LastShine);
        DOTween.To(()=>blur.color,x =>blur.color=x,new Color(0,0,0,0),4.0f).SetDelay(0.3f).SetOptions(true);
        done = true;
        // Runs at once, while the fades are still going.
        FindObjectOfType<Level55_Hard>().StarsAppear();
    }

    void LastShine()
    {
        // The shake lasts 2 s, longer than the 1.5 s growth below, so Shine2 starts while
        // expoScale is still shaking.
        DOTween.Shake(() => sxale, x => sxale = x, 2, 0.5f, 40, 0, true).OnUpdate(ShakeUpdate).SetEase(Ease.Linear);
        expScale.DOScale(3, 1.5f).SetEase(Ease.Linear).OnComplete(Shine2);
    }

    void ShakeUpdate()
    {
        // Using x for both axes keeps the shaken scale uniform.
        expoScale.localScale = new Vector3(sxale.x, sxale.x, 1);
    }

    void Shine2()
    {
        sound.Play();
        expScale.transform.parent = starScale;
        DOTween.To(()=> redStar.color, x=> redStar.color=x, Color.white, 5).SetEase(Ease.Linear).SetDelay(0.25f);
        DOTween.To(()=>starAoe.color,x=>starAoe.color=x,new Color(1,1,1,0.145f),5).SetEase(Ease.Linear).SetDelay(0.25f);
        shine.Play();
        // Opaque black returns only after a 6 s delay plus 2 s of fading, which leaves time for
        // the 5 s star fade that began at 0.25 s to finish before End runs.
        DOTween.To(()=>black.color,x=>black.color=x,new Color(0,0,0,1),2).SetDelay(6).SetOptions(true).OnComplete(End).SetEase(Ease.Linear);
    }

    void End()
    {
        FindObjectOfType<Level55_Hard>().OnEnd();
    }

    public void PlaySound1()
    {
        audioS1.clip = clips[0];
        audioS1.Play();
    }
    public void PlaySound2()
    {
        audioS1.clip = clips[1];
        audioS1.Play();
    }
    public void PlaySound3()
    {
        audioS2.clip = hitClips[0];
        audioS2.volume = 1;
        audioS2.Play();
    }
    public void PlaySound4()
    {
        audioS1.clip = clips[0];
        audioS2.clip = hitClips[1];
        audioS2.volume=1;
        audioS1.Play();
        audioS2.Play();
    }
    public void PlaySound4_2()
    {
        audioS1.clip = clips[0];
        audioS2.clip = hitClips[2];
        audioS2.volume = 1;
        audioS1.Play();
        audioS2.Play();
    }
    public void PlaySound5()
    {
        audioS2.clip = hitClips[3];
        audioS2.volume = 1;
        audioS2.Play();
    }
    public void PlaySound5_g1()
    {
        audioS1.clip = clips[0];
        audioS1.Play();
    }
    public void PlaySound5_g2()
    {
        audioS1.clip = clips[1];
        audioS1.Play();
    }
    public void PlaySound6()
    {
        audioS2.clip = clips[3];
        audioS2.Play();
      
    }
}
