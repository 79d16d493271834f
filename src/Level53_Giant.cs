/*
 * Stages a giant's footstep scene. Start resets the shared lighting, red line, picture and
 * pixelin, then a chain of tween callbacks walks the foot in, plants the leg and bobs it until
 * PlayerBody touches the trigger. That stomp darkens the scene and shrinks the light for ten
 * seconds, after which Day restores light, line and picture and turns their affect flags back on.
 * nonControll gets false at start, true when Day begins and false again 0.3 seconds after the
 * picture reappears.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class Level53_Giant : MonoBehaviour
{
    public Transform foot, leg, foot2;
    public float Step1Delay;
    bool done;
    bool donable;
    SFRenderer SFR;
    RectTransform SR;
    Transform pixelin;
    GameObject _pic, _line;
    SpriteRenderer pic;
    SVGImporter.SVGRenderer line;
    MaskRanger picScript;
    RedLineController lineScript;
    SimpleMoverXY_script playermover;
    public SVGImporter.SVGRenderer line1, line2, lab1, lab2, lab3, lab4;
    public Transform giant;
    public AudioSource sound;
	// Use this for initialization
	void Start ()
    {
        // Stops tweens still running on these shared objects so the fixed values set right after
        // each DOKill are not overwritten.
        DG.Tweening.DOTween.Kill(gameObject);
        SFR = FindObjectOfType<SFRenderer>();
        SFR.DOKill();
        SFR.ambientLight = new Color(1, 1, 1, 1);
        SR = FindObjectOfType<SFLight>().GetComponentInParent<RectTransform>();
        SR.DOKill();
        SR.localScale = new Vector3(1, 1, 1);
        _line = GameObject.Find("RedLine");
        _pic = GameObject.Find("Pic");
        lineScript = _line.GetComponent<RedLineController>();
        picScript = _pic.GetComponent<MaskRanger>();
        line = _line.GetComponent<SVGImporter.SVGRenderer>();
        pic = _pic.GetComponent<SpriteRenderer>();
        // The affect flags stay off and both stay transparent until Picappeared turns the flags
        // back on.
        lineScript.affect = false;
        picScript.affect = false;
        line.color = new Color(1, 0, 0, 0);
        pic.color = new Color(1, 1, 1, 0);
        pixelin = FindObjectOfType<Pixelin>().GetComponent<Transform>();
        pixelin.DOKill();
        pixelin.position = new Vector3(-1.5f, 0, 7.5f);

        StartCoroutine(_Start());

        playermover = FindObjectOfType<SimpleMoverXY_script>();
        playermover.nonControll(false);
        
    }
    IEnumerator _Start()
    {
        yield return new WaitForSeconds(Step1Delay);
        foot.DOLocalMoveX(-15, 5).OnComplete(() => Step2());
        DOTween.To(() => line1.color, x => line1.color = x, new Color(0, 0, 0, 0.2745f), 1.5f); 
        DOTween.To(() => line2.color, x => line2.color = x, new Color(0, 0, 0, 0.2745f), 1.5f);
    }
    void Step2()
    {
        leg.DOLocalMoveY(9.82f, 1).SetEase(Ease.InExpo).OnComplete(() => Step3());
    }
    void Step3()
    {
        Camera.main.DOShakePosition(0.3f, new Vector3(0, 1, 0), 1, 45);
        sound.volume = 1;
        sound.Play();
        donable = true;
        // Parenting the foot to the leg makes it follow the leg's bobbing from here on.
        foot.SetParent(leg);
        Yo1();
    }
    /// <summary>
    /// Yo1 and Yo2 call each other through OnComplete, moving the leg between local Y 11.3 and 10.4
    /// in 0.8-second halves; the done check ends the chain.
    /// </summary>
    void Yo1()
    {
        if (!done)
        {
            sound.volume = 1;
            sound.Play();
            DOTween.To(() => sound.volume, x => sound.volume = x, 0, 0.5f).SetDelay(0.9f); 
            leg.DOLocalMoveY(11.3f, 0.8f).SetEase(Ease.OutExpo).OnComplete(() => Yo2());
        }
    }
    void Yo2()
    {
        if (!done)
        {
            leg.DOLocalMoveY(10.4f, 0.8f).SetEase(Ease.InExpo).OnComplete(() => Yo1());
        }
    }
	// Update is called once per frame
	void Update ()
    {
    }
    void OnTriggerEnter2D(Collider2D col)
    {
        // donable is set only in Step3, so touches during the walk-in are ignored.
        if (donable)
            if (!done)
                if (col.name == "PlayerBody")
                {
                    done = true;
                    // Killing the leg's tweens without completing them drops the pending
                    // OnComplete, so the bobbing halts where it is.
                    leg.DOKill();
                    Camera.main.DOShakePosition(0.3f, new Vector3(0.4f, 0.4f, 0), 1, 45).SetDelay(0.4f).OnStart(() => PlaySound());
                    foot2.DOMoveY(leg.position.y - 9.82f, 0.4f);
                    Night();
                }
    }
    void PlaySound()
    {
        sound.Play();
    }
    void Night()
    {
        DOTween.To(() => line1.color, x => line1.color = x, new Color(0, 0, 0, 0), 0).SetDelay(1);
        DOTween.To(() => line2.color, x => line2.color = x, new Color(0, 0, 0, 0), 0).SetDelay(1);
        giant.DOMoveY(-30, 20).SetDelay(1);
        StartCoroutine(NightIE());
        DOTween.To(() => lab1.color, x => lab1.color = x, new Color(0, 0, 0, 0.54f), 0).SetDelay(10).SetEase(Ease.InExpo);
        DOTween.To(() => lab2.color, x => lab2.color = x, new Color(0, 0, 0, 0.54f), 0).SetDelay(10).SetEase(Ease.InExpo);
        DOTween.To(() => lab3.color, x => lab3.color = x, new Color(0, 0, 0, 0.54f), 0).SetDelay(10).SetEase(Ease.InExpo);
        DOTween.To(() => lab4.color, x => lab4.color = x, new Color(0, 0, 0, 0.54f), 0).SetDelay(10).SetEase(Ease.InExpo);
        // Runs from second 1 to second 10 and then calls Day, the same moment the labels appear.
        SR.DOScale(new Vector3(0.1f, 0.1f, 1), 9).SetEase(Ease.Linear).OnComplete(() => Day()).SetDelay(1);
    }
    IEnumerator NightIE()
    { 
        // Each pass waits one frame's worth of seconds and dims the ambient light by 0.05;
        // starting from the white set in Start, about twenty passes bring red to zero and end the
        // chain.
        yield return new WaitForSeconds(Time.deltaTime);
        SFR.ambientLight -= new Color(0.05f, 0.05f, 0.05f, 0);
        if (SFR.ambientLight.r > 0)
        {
            StartCoroutine(NightIE());
        }
    }
    void Day()
    {
        playermover.nonControll(true);
        SR.DOScale(new Vector3(0, 0, 1), 0.5f);
        // Delayed by the first tween's 0.5 seconds, so the light collapses to zero and then
        // springs back to full size.
        SR.DOScale(new Vector3(1, 1, 1), 0.3f).SetEase(Ease.OutExpo).SetDelay(0.5f);
        DOTween.To(() => SFR.ambientLight, x => SFR.ambientLight = x, new Color(1, 1, 1, 1), 1.5f).SetDelay(0.8f).SetEase(Ease.InExpo);
        DOTween.To(() => line.color, x => line.color = x, lineScript.color, 1.5f).SetDelay(1).SetEase(Ease.InExpo);
        DOTween.To(() => pic.color, x => pic.color = x, picScript.color, 1.5f).SetDelay(1).SetEase(Ease.InExpo).OnComplete(() => Picappeared());
        pixelin.DOMoveX(0.1f, 1.5f).SetDelay(1.2f);
    }
    void Picappeared()
    {
        StartCoroutine(PlayerControlIE());
        lineScript.affect = true;
        picScript.affect = true;
        line.color = new Color(1, 0, 0, 0);
        pic.color = new Color(1, 1, 1, 0);
    }
    IEnumerator PlayerControlIE()
    {
        yield return new WaitForSeconds(0.3f);
        playermover.nonControll(false);
    }
}
