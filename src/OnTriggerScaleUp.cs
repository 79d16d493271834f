/*
 * Scales this object to scale with iTween the first time the object named PlayerBody enters; go
 * runs the same tween on demand. Tween settings are copied into the Hashtable on each enable.
 */
using UnityEngine;
using System.Collections;

public class OnTriggerScaleUp : MonoBehaviour {

    public Vector3 scale;
    public float delay;
    public iTween.EaseType es;
    public float time = 1;
    Hashtable h = new Hashtable();
    bool gone;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnEnable() {
        h["scale"] = scale;
        h["time"] = time;
        h["delay"] = delay;
        h["easetype"] = es;
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (!gone)
        {
            if (col.name == "PlayerBody")
            {
                iTween.ScaleTo(gameObject, h);
                // gone stops later entries, but go still works after it is set.
                gone = true;
            }
        }
    }

    public void go() {
        iTween.ScaleTo(gameObject, h);
    }
}
