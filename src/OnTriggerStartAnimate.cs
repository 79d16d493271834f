/*
 * After a player-named collider enters, counts delay down and plays the Animation once. If
 * disableAfter is set, it also deactivates this object once the animation stops. Falls back to an
 * Animation on this object when none is assigned.
 */
using UnityEngine;

public class OnTriggerStartAnimate : MonoBehaviour {

    public Animation animus;
    public bool disableAfter;
    bool played;
    public float delay;
    bool go;

	// Use this for initialization
	void Start () {
        if(animus==null){
            animus = GetComponent<Animation>();
        }
	}
	
	// Update is called once per frame
	void Update () {

        if (go)
        {
            if (delay > 0)
            {
                delay -= Time.deltaTime;
            }else if (!played){
                played = true;
                animus.Play();
            }
            if(disableAfter){
                // Requiring played keeps the object from being disabled during the delay, before
                // the clip has started.
                if (!animus.isPlaying && played)
                {
                    gameObject.SetActive(false);
                }
            }
        }
	}

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.name.Contains("Player"))
        {
            go = true;
        }
    }
}
