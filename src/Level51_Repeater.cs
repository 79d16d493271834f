/*
 * Loops the root and three or four children back and forth forever. GoTo tweens them to their
 * targets, and the root's arrival calls GoBack. GoBack plays a fading sound and tweens everything
 * back to where Start found it, and the root's return calls GoTo again. Stfu mutes later passes
 * without stopping the motion.
 */
using UnityEngine;
using DG.Tweening;

public class Level51_Repeater : MonoBehaviour
{
    public Vector3 To;
    public float time1, time2, delay1, delay2;
    public Ease es1, es2;
    Vector3 startPos;
    public Transform[] Childs;
    public Vector3[] Toes;
    /// <summary>
    /// Child local positions captured in Start; GoBack returns the children to these.
    /// </summary>
    Vector3[] Backs;
    public float[] times1, times2, delays1, delays2;
    public Ease[] eses1, eses2;
    public AudioSource sound;
	// Use this for initialization
	void Start ()
    {
        startPos = transform.position;
        // Exactly three children uses indices 0 to 2; any other length uses 0 to 3, so Childs,
        // Toes and every per-child array then need at least four entries.
        if (Childs.Length == 3)
        {
            three = true;
        }
        else
        {
            three = false;
        }
        Backs = new Vector3[Childs.Length];
        for (int i = 0; i < Childs.Length; i++)
        {
            Backs[i] = Childs[i].transform.localPosition;
        }
        GoTo();
	}
	
	// Update is called once per frame
	void Update ()
    {
    }
    bool three;
    void GoTo()
    {
        // Only the root's tween continues the loop; the child tweens run on their own delays and
        // durations and are not awaited.
        transform.DOMove(To, time1).SetEase(es1).SetDelay(delay1).OnComplete(() => GoBack());
        if (three)
        {
            Childs[0].DOLocalMove(Toes[0], times1[0]).SetEase(eses1[0]).SetDelay(delays1[0]);
            Childs[1].DOLocalMove(Toes[1], times1[1]).SetEase(eses1[1]).SetDelay(delays1[1]);
            Childs[2].DOLocalMove(Toes[2], times1[2]).SetEase(eses1[2]).SetDelay(delays1[2]);
        }
        else
        {
            Childs[0].DOLocalMove(Toes[0], times1[0]).SetEase(eses1[0]).SetDelay(delays1[0]);
            Childs[1].DOLocalMove(Toes[1], times1[1]).SetEase(eses1[1]).SetDelay(delays1[1]);
            Childs[2].DOLocalMove(Toes[2], times1[2]).SetEase(eses1[2]).SetDelay(delays1[2]);
            Childs[3].DOLocalMove(Toes[3], times1[3]).SetEase(eses1[3]).SetDelay(delays1[3]);
        }
    }
    void GoBack()
    {
        if (!stfu)
        {
            sound.volume = 1;
            sound.Play();
            // Holds full volume for one second, then fades to silence over half a second.
            DOTween.To(() => sound.volume, x => sound.volume = x, 0, 0.5f).SetDelay(1);
        }
        transform.DOMove(startPos, time2).SetEase(es2).SetDelay(delay2).OnComplete(() => GoTo());
        if (three)
        {
            Childs[0].DOLocalMove(Backs[0], times2[0]).SetEase(eses2[0]).SetDelay(delays2[0]);
            Childs[1].DOLocalMove(Backs[1], times2[1]).SetEase(eses2[1]).SetDelay(delays2[1]);
            Childs[2].DOLocalMove(Backs[2], times2[2]).SetEase(eses2[2]).SetDelay(delays2[2]);
        }
        else
        {
            Childs[0].DOLocalMove(Backs[0], times2[0]).SetEase(eses2[0]).SetDelay(delays2[0]);
            Childs[1].DOLocalMove(Backs[1], times2[1]).SetEase(eses2[1]).SetDelay(delays2[1]);
            Childs[2].DOLocalMove(Backs[2], times2[2]).SetEase(eses2[2]).SetDelay(delays2[2]);
            Childs[3].DOLocalMove(Backs[3], times2[3]).SetEase(eses2[3]).SetDelay(delays2[3]);
        }
    }
    bool stfu;
    public void Stfu()
    {
        stfu = true;
    }
}
