/*
 * Adds rotation degrees around z to the current rotation with iTween on the first player-named
 * entry. act can also be called directly and has no guard, so each call turns the object further.
 */
using UnityEngine;

public class OnTriggerRotateAdd : MonoBehaviour {

    public float time, delay;
    public iTween.EaseType es;
    public float rotation;
    bool gone;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter2D(Collider2D col)
    {
        if (!gone)
        {
            if (col.name.Contains("Player"))
            {
                gone = true;
                act();
            }
        }
    }

    public void act() {
        iTween.RotateAdd(gameObject, iTween.Hash("time", time, "delay", delay, "easetype", es, "z", rotation));
    }
}
