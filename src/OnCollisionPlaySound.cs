/*
 * Plays the AudioSource once, delay seconds after the first 2D collision with an object whose name
 * contains "Player"; if none is assigned, the object's own AudioSource is used.
 */
using UnityEngine;

public class OnCollisionPlaySound : MonoBehaviour {

    public AudioSource audioS;
    bool played = false;
    public float delay = 0;
    bool go = false;

    // Use this for initialization
    void Start () {

        if(audioS == null)
        {
            audioS = GetComponent<AudioSource>();
        }
	}
	
	// Update is called once per frame
	void Update () {

        if (played == false)
        {
            if (go == true)
            {
                // delay counts down per frame, so with 0.5 the sound plays about half a second
                // after contact, and played prevents any replay.
                if (delay > 0)
                {
                    delay -= Time.deltaTime;
                }
                else
                {
                    played = true;
                    audioS.Play();
                }
            }
        }
	}

    void OnCollisionEnter2D(Collision2D col)
    {
        if (played == false)
        {
            if (col.gameObject.name.Contains("Player"))
            {
                go = true;
            }
        }
    }
}
