/*
 * Fades all LevelState children together by tweening one opacity value with iTween. appear runs it
 * from 0 to 1 and disappear from 1 to 0, each with its own delay, time and ease, and
 * OnColorUpdated passes every value to setOpacity.
 */
using DG.Tweening;
using UnityEngine;

public class Column : MonoBehaviour
{
    public float time1 = 10.0f;
    public float delay1 = 5.0f;

    public float time2 = 10.0f;
    public float delay2 = 5.0f;

    public iTween.EaseType es1;
    public iTween.EaseType es2;

    LevelState[] childs;

    void Start()
    {
        childs = GetComponentsInChildren<LevelState>();
    }

    void Update()
    {

    }

    void OnColorUpdated(float a)
    {
        foreach (LevelState x in childs) {
            x.setOpacity(a);
        }
    }

    public void appear() {
        // Removing any running iTween first stops an earlier fade from also driving
        // OnColorUpdated.
        DestroyImmediate(GetComponent<iTween>());
        iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "delay", delay1, "time", time1, "easetype", es1, "onupdate", "OnColorUpdated"));
    }

    public void disappear() {
        DestroyImmediate(GetComponent<iTween>());
        iTween.ValueTo(gameObject, iTween.Hash("from", 1, "to", 0, "delay", delay2, "time", time2, "easetype", es2, "onupdate", "OnColorUpdated"));
    }
}
