/*
 * Ramps the child particle system from a slow start up to full strength with iTween. When a
 * collider whose parent is tagged Player enters, it fades the particles' start colour alpha to
 * 0.5294 over one second after a 2.5 second delay.
 */
using UnityEngine;
using System.Collections;

public class RainParticles : MonoBehaviour {

    ParticleSystem ps;
    Hashtable h;
    public float time;
    public iTween.EaseType es;
    public float value = 1;

	// Use this for initialization
	void Start () {
        ps = GetComponentInChildren<ParticleSystem>();
        // The ramp's from value is read just after this, so it starts at 0.1.
        ps.playbackSpeed = 0.1f;
        h = new Hashtable();
        h.Add("time", time);
        h.Add("from", ps.playbackSpeed);
        h.Add("to", value);
        h.Add("easetype", es);
        h.Add("onupdate", "OnUpdate");

        iTween.ValueTo(gameObject, h);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnUpdate(float value) {
        // One value sets both emission and speed; for example, 0.5 gives 500 particles per second
        // at half playback speed, and the default end value 1 gives 1000.
        ps.emissionRate = value*1000;
        ps.playbackSpeed = value;
    }

    void ColorUpdate(float a) {
        // The colour stays black; only alpha changes.
        ps.startColor = new Color(0,0,0,a);
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.transform.parent != null && col.transform.parent.tag == "Player") {
            iTween.ValueTo(gameObject, iTween.Hash(
                "time", 1,"delay",2.5f,
                "easetype",iTween.EaseType.linear,"onupdate","ColorUpdate",
                "from",ps.startColor.a,
                "to",0.5294f
                ));
        }
    }
}
