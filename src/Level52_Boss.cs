/*
 * On the first entry of PlayerBody, plays a sound, mirrors the mask, night and player positions
 * horizontally, turns the body around and shrinks the door's Y scale to zero over two seconds.
 */
using UnityEngine;
using DG.Tweening;

public class Level52_Boss : MonoBehaviour
{

    bool done;
    public Transform mask, night, body, door;
    public AudioSource sound;
	// Use this for initialization
	void Start ()
    {
    }
	
	// Update is called once per frame
	void Update ()
    {
    }
    void OnTriggerEnter2D(Collider2D col)
    {
        if (!done)
            if (col.name == "PlayerBody")
            {
                done = true;
                sound.Play();
                mask.localPosition = new Vector3(-1 * mask.localPosition.x, 0, 0);
                night.localPosition = new Vector3(-1 * night.localPosition.x, 0, 0);
                Transform player = FindObjectOfType<SimpleMoverXY_script>().transform;
                // Reflects the player across x = 9, sets y to 0 and keeps z: a player at x = 5
                // lands at x = 13.
                player.position = new Vector3(9 + (9 - player.position.x), 0, player.position.z);
                body.localEulerAngles = new Vector3(0, 180, 0);
                door.DOScaleY(0, 2).SetEase(Ease.OutExpo);
            }
    }
}
