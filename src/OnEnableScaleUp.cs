/*
 * Each time the object is enabled, iTween scales it to scale over time seconds, starting after
 * delay seconds, with easing es.
 */
using UnityEngine;
using System.Collections;

public class OnEnableScaleUp : MonoBehaviour {

    public Vector3 scale;
    public float delay;
    public float time = 1f;
    public iTween.EaseType es;

    // Use this for initialization
    void Start () {

    }
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnEnable()
    {
        Hashtable h = new Hashtable();

        h.Add("scale", scale);

        h.Add("time", time);

        h.Add("delay", delay);

        h.Add("easetype", es);

        iTween.ScaleTo(gameObject, h);
    }
}
