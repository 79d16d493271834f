/*
 * Rotates this object to the absolute Euler angles in to with iTween, using time, easetype and
 * delay. It runs when a collider whose name contains "Player" enters or when go is called. Each
 * call builds a fresh Hashtable, so field values are read at that moment.
 */
using UnityEngine;
using System.Collections;

public class OnTriggerRotate : MonoBehaviour {

    public Vector3 to;
    public float time;
    public iTween.EaseType es;
    public float delay;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// There is no once-only guard, so every player entry starts the tween toward the same target
    /// again.
    /// </summary>
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.name.Contains("Player"))
        {
            Hashtable h = new Hashtable();
            h.Add("rotation", to);
            h.Add("time", time);
            h.Add("easetype", es);
            h.Add("delay", delay);
            iTween.RotateTo(gameObject, h);
        }
    }

    public void go() {
        Hashtable h = new Hashtable();
        h.Add("rotation", to);
        h.Add("time", time);
        h.Add("easetype", es);
        h.Add("delay", delay);
        iTween.RotateTo(gameObject, h);
    }
}
