/*
 * On first contact with the player body, Shoot opens U and D by 24.8° each over 3 s. At 3 s it
 * fires Arrow upward and shakes the camera, and at 3.05 s it snaps U and D back in 0.15 s. Boom,
 * called by Level38_Bullet when the bullet hits a wall, resets Boomo to scale 10 and fades it from
 * opaque black to clear over 2 s while growing it. go plays a separate open-and-settle motion on U
 * and D.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using SVGImporter;

public class Level38_Shooter : MonoBehaviour {
    bool gone;
    public Transform Boomo;
    SVGRenderer boom_sprite;
    public GameObject Arrow;
    public GameObject U;
    public GameObject D;
    public AudioSource sound;
    public AudioSource boomSound1;
    public AudioSource boomSound2;
	// Use this for initialization
	void Start () {
        boom_sprite = Boomo.gameObject.GetComponentInChildren<SVGRenderer>();
    }
	
	// Update is called once per frame
	void Update () {
        
	}

    void OnTriggerEnter2D(Collider2D col) {
        if (!gone && col.name == "PlayerBody") {
            gone = true;
            Shoot();
        }
    }

    void Shoot() {
        iTween.RotateAdd(U, iTween.Hash("time", 3f, "delay", 0, "z", 24.8f, "easetype", iTween.EaseType.linear));
        iTween.RotateAdd(D, iTween.Hash("time", 3f, "delay", 0, "z", -24.8f, "easetype", iTween.EaseType.linear));
        sound.Play(3);
        iTween.MoveAdd(Arrow, iTween.Hash("time", .5f, "y", 20, "easetype", iTween.EaseType.linear, "delay", 3f));
        StartCoroutine(ShakeIE());
    
        // Starts 0.05 s after the 3 s opening ends and undoes it exactly, so U and D close again
        // by 3.2 s.
        iTween.RotateAdd(U, iTween.Hash("time", .15f, "delay", 3f+.05f, "z", -24.8f, "easetype", iTween.EaseType.linear));
        iTween.RotateAdd(D, iTween.Hash("time", .15f, "delay", 3f+.05f, "z", 24.8f, "easetype", iTween.EaseType.linear));
    }

    IEnumerator ShakeIE() {
        yield return new WaitForSeconds(3f);
        iTween.ShakePosition(Camera.main.gameObject, iTween.Hash("x", 0.2f, "y", 0.2f, "time", 0.6f));
    }

    public void Boom() {
        Boomo.localScale = new Vector3(10f,10f,1);
        boomSound1.Play();
        boomSound2.Play();
        // Passes a value from 1 to 0 to OpaUpdate over 2 s, which OpaUpdate uses as the sprite's
        // alpha.
        iTween.ValueTo(this.gameObject, iTween.Hash("time",2f,"easetype",iTween.EaseType.linear, "from", 1, "to", 0, "onupdate", "OpaUpdate", "delay", 0.007f));
    }

    void OpaUpdate(float a) {
        boom_sprite.color = new Color(0, 0, 0, a);
        // Growth is per update, not per second: at 60 fps, 2 s gives about 120 calls, which take
        // the scale from 10 to about 70.
        Boomo.localScale += new Vector3(0.5f, 0.5f, 0);
    }

    public void go() {
        // The three pairs of rotations overlap in time. The +3 and -3 cancel out, so U ends 25.8°
        // back and D 25.8° forward.
        iTween.RotateAdd(U, iTween.Hash("time", 1, "delay", .25f, "z", -25.8f, "easetype", iTween.EaseType.easeOutExpo));
        iTween.RotateAdd(D, iTween.Hash("time", 1, "delay", .25f, "z", 25.8f, "easetype", iTween.EaseType.easeOutExpo));

        iTween.RotateAdd(U, iTween.Hash("time", .5f, "delay", .9f, "z", 3f, "easetype", iTween.EaseType.linear));
        iTween.RotateAdd(D, iTween.Hash("time", .5f, "delay", .9f, "z", -3f, "easetype", iTween.EaseType.linear));


        iTween.RotateAdd(U, iTween.Hash("time", 1f, "delay", 1.5f, "z", -3f, "easetype", iTween.EaseType.linear));
        iTween.RotateAdd(D, iTween.Hash("time", 1f, "delay", 1.5f, "z", 3f, "easetype", iTween.EaseType.linear));
    }
}
