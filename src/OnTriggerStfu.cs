/*
 * After a player-named entry, eases the audio volume toward zero each frame. Each frame removes
 * LerpTime × deltaTime of what is left; for example, LerpTime 2 at 60 fps removes about 3% per
 * frame.
 */
using UnityEngine;

public class OnTriggerStfu : MonoBehaviour {

    public float LerpTime;
    public AudioSource audioS;
    bool start;
	// Use this for initialization
	void Start () {
	    if(audioS==null){
            audioS = GetComponent<AudioSource>();
        }
	}
	
	// Update is called once per frame
	void Update () {
	
        if(start){
            audioS.volume = Mathf.Lerp(audioS.volume,0,LerpTime*Time.deltaTime);
        }
	}

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.name.Contains("Player"))
        {
            start = true;
        }
    }
}
