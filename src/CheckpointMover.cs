/*
 * Slides the scene's checkpoint into place. Start cancels any DOTween tweens on it and puts it at
 * startPos, then after delay seconds it is tweened to destination over time seconds, but only if
 * it is available.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class CheckpointMover : MonoBehaviour 
{
    CheckPoint chk;
    public Vector3 destination;
    public float time;
    public float delay;
    public Vector3 startPos;

    void Start () 
    {
        chk = (CheckPoint)FindObjectOfType(typeof(CheckPoint));
        chk.transform.DOKill();
        chk.transform.position = startPos;
        StartCoroutine(YieldIE());
    }

    IEnumerator YieldIE () 
    {
        yield return new WaitForSeconds(delay);
        if (chk.available)
        {
            chk.transform.DOMove(destination, time);
        }
    }

    void Update () 
    {
    
    }
}
