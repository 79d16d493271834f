/*
 * Moves Obst1 and Obst2 back and forth together along x until the player enters this trigger, then
 * plays a one-time change. iTween.ValueTo runs a value from 1 to 18.35 and back, and PosUpdate
 * applies it to both objects each update. MoveTo and MoveBack hand off to each other through
 * oncomplete. Only MoveTo checks trigg1, so after contact the objects finish any return leg and
 * then Bulb runs at x 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class Level37_Second_Obstacles : MonoBehaviour {
    public GameObject Obst1;
    public GameObject Obst2;
    Transform Trans1;
    Transform Trans2;
    public Transform SpriteShadow;
    public float speed = 3f;
    bool trigg1;
    bool trigg2;
	// Use this for initialization
	void Start () {
        Trans1 = Obst1.transform;
        Trans2 = Obst2.transform;
	    MoveTo();
	}

    void OnTriggerEnter2D(Collider2D col) {
        // The first trigger needs PlayerBody. After that, the first trigger from any collider runs
        // Tween2, once only.
        if (!trigg1) {
            if (col.name == "PlayerBody") {
                trigg1 = true;
            }
        } else {
            if (!trigg2) {
                trigg2 = true;
                Tween2();
            }
        }
    }

    void Tween2() {
        iTween.MoveTo(Obst1, iTween.Hash("speed", 20f, "delay", 0, "easetype", iTween.EaseType.linear, "x", 20));
    }
	
    public void Done() {
        Tween2();
    }

    void MoveTo() {
        if (!trigg1) {
            // The speed is in value units per second, so at the default of 3 one 17.35-unit leg
            // takes about 5.8 s.
            iTween.ValueTo(this.gameObject, iTween.Hash("speed", speed, "from", 1, "to", 18.35f, "easetype", iTween.EaseType.linear, "onupdate", "PosUpdate", "oncomplete", "MoveBack"));
        } else {
            Bulb();
        }
    }

    void MoveBack() {
        iTween.ValueTo(this.gameObject, iTween.Hash("speed", speed, "from", 18.35f, "to", 1, "easetype", iTween.EaseType.linear, "onupdate", "PosUpdate", "oncomplete", "MoveTo"));
    }

    void Bulb() {
        iTween.MoveTo(Obst2, iTween.Hash("time", 1f, "delay", 0, "easetype", iTween.EaseType.easeInExpo, "y", 1.239f));
        SpriteShadow.DOLocalMove(new Vector3(.25f, -.25f, 0), 1f).SetDelay(.9f).SetEase(Ease.OutBack);
        // Obst2 starts its 1 s move at 0 s, while the shadow and Obst1's widening to x scale 1.35
        // start at 0.9 s. BulbEndIE hides Obst2 at 1 s, when its move ends.
        iTween.ScaleTo(Obst1, iTween.Hash("time", 1f, "delay", .9f, "easetype", iTween.EaseType.easeOutBack, "x", 1.35f));
        StartCoroutine(BulbEndIE());
    }

    IEnumerator BulbEndIE() {
        yield return new WaitForSeconds(1f);
        Obst2.SetActive(false);
    }

    void PosUpdate(float x) {
        // Both objects get the same world x, with Obst2 held 2.759 below Obst1 and both at z 7.
        Trans1.position = new Vector3(x, 0, 7f);
        Trans2.position = new Vector3(x, -2.759f, 7f);
    }
}
