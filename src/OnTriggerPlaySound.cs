/*
 * Plays an audio source once, delay seconds after the first entry of a collider whose name
 * contains "Player". Falls back to an AudioSource on this object when none is assigned.
 */
using UnityEngine;

public class OnTriggerPlaySound : MonoBehaviour {

    public AudioSource audioS;
    bool played;
    public float delay;
    bool go;

	// Use this for initialization
	void Start () {
        if(audioS == null){
            audioS = GetComponent<AudioSource>();
        }
	}
	
	// Update is called once per frame
	void Update () {
        if(!played && go){
            if (delay > 0)
            {
                delay -= Time.deltaTime;
            }else{
                // Setting played before Play stops later frames and entries from reaching this
                // branch.
                played = true;
                audioS.Play();
            }
        }
	}

    void OnTriggerEnter2D(Collider2D col)
    {
        if (!played)
        {
            if (col.name.Contains("Player"))
            {
                go = true;
            }
        }
    }
}
