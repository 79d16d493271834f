/*
 * Runs a two-stage trigger for the collider named PlayerBody: a first entry arms a three-second
 * timer, and the first entry after that timer ends renames both objects to "Wall" and springs both
 * transforms' Y scales, once.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class Level50_Wall : MonoBehaviour
{

    public GameObject obj1, obj2;
    public Transform Direct1, Direct2;
    bool done, gone;
    void OnTriggerEnter2D(Collider2D col)
    {
        if (!done)
            if (col.name == "PlayerBody")
            {
                if (!gone)
                {
                    // Each entry before the timer ends starts another timer; every one of them
                    // only sets gone.
                    StartCoroutine(ScalerIE());
                }
                else
                {
                    done = true;
                    obj1.name = "Wall";
                    obj2.name = "Wall";
                    Direct1.DOScaleY(0.79512f, 1).SetEase(Ease.OutBack);
                    Direct2.DOScaleY(1.58f, 1).SetEase(Ease.OutBack);
                }
            }
    }
    IEnumerator ScalerIE()
    {
        yield return new WaitForSeconds(3f);
        gone = true;
    }
}
