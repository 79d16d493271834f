/*
 * Runs a two-step shot at start: the lines slide to local x1 after delay, then a sound plays, the
 * main camera shakes and this object springs to local x2.
 */
using UnityEngine;
using DG.Tweening;

public class Level54_CrossBow : MonoBehaviour {
    public float delay;
    public float timer;
    public Transform lines;
    public float x1;
    public float x2;
    public AudioSource sound;

	// Use this for initialization
	void Start () {
        lines.DOLocalMoveX(x1, timer).SetEase(Ease.InExpo).SetDelay(delay).OnComplete(Complete);
	
	}

    void Complete ()
    {
        sound.Play();
        iTween.ShakePosition(Camera.main.gameObject, iTween.Hash("x", 0.4f, "time", 0.34f));
        transform.DOLocalMoveX(x2, timer).SetEase(Ease.OutExpo);
    }
	// Update is called once per frame
	void Update () {
	
	}
}
