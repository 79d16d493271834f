/*
 * Saves the starting local positions of three pairs of line pieces, then, on first contact with
 * the player body, moves each pair to its P targets. The pairs start 0.25 s apart and each move
 * lasts 0.4 s, while ColIE enables each pair's collider as the pair arrives. Each
 * Level38_Trilines_Trio then calls GoBack with its number to send its own pair home over 1 s. The
 * pairs are indexed 1 to 3, matching col1 to col3 and the Trio numbers.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Level38_Trilines : MonoBehaviour {
    bool gone;
    public GameObject L11;
    public GameObject L12;
    public GameObject L21;
    public GameObject L22;
    public GameObject L31;
    public GameObject L32;
    public Vector3 P11;
    public Vector3 P12;
    public Vector3 P21;
    public Vector3 P22;
    public Vector3 P31;
    public Vector3 P32;
    public Vector3 P11s;
    public Vector3 P12s;
    public Vector3 P21s;
    public Vector3 P22s;
    public Vector3 P31s;
    public Vector3 P32s;
    public BoxCollider2D col1;
    public BoxCollider2D col2;
    public BoxCollider2D col3;

	// Use this for initialization
	void Start () {
        // The start positions are read here, so any values set in the inspector for the P..s
        // fields are overwritten.
        P11s = L11.transform.localPosition;
        P12s = L12.transform.localPosition;
        P21s = L21.transform.localPosition;
        P22s = L22.transform.localPosition;
        P31s = L31.transform.localPosition;
        P32s = L32.transform.localPosition;
    }
	
	// Update is called once per frame
	void Update () {
		
	}

    void OnTriggerEnter2D(Collider2D col) {
        // The gone flag makes Go run once; only a collider named PlayerBody counts.
        if (!gone && col.name == "PlayerBody") {
            gone = true;
            Go();
        }
    }

    void Go() {
        StartCoroutine(ColIE());
        // Pair 1 moves first; pairs 2 and 3 follow at 0.25 s and 0.5 s, each in local space and at
        // constant speed.
        iTween.MoveTo(L11, iTween.Hash("position", P11, "time", .4f, "delay", 0, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(L12, iTween.Hash("position", P12, "time", .4f, "delay", 0, "easetype", iTween.EaseType.linear, "islocal", true));

        iTween.MoveTo(L21, iTween.Hash("position", P21, "time", .4f, "delay", .25f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(L22, iTween.Hash("position", P22, "time", .4f, "delay", .25f, "easetype", iTween.EaseType.linear, "islocal", true));

        iTween.MoveTo(L31, iTween.Hash("position", P31, "time", .4f, "delay", .5f, "easetype", iTween.EaseType.linear, "islocal", true));
        iTween.MoveTo(L32, iTween.Hash("position", P32, "time", .4f, "delay", .5f, "easetype", iTween.EaseType.linear, "islocal", true));
    }

    /// <summary>
    /// The waits add up, so each collider is enabled as its pair finishes its move: at 0.4 s, 0.65 s
    /// and 0.9 s.
    /// </summary>
    IEnumerator ColIE() {
        yield return new WaitForSeconds(.4f);
        col1.enabled = true;
        yield return new WaitForSeconds(.25f);
        col2.enabled = true;
        yield return new WaitForSeconds(.25f);
        col3.enabled = true;
    }

    public void GoBack(int i) {
        // Numbers other than 1, 2 and 3 match no case and move nothing. Each case eases its pair
        // back to the saved start over 1 s.
        switch (i) {
            case 1:
                iTween.MoveTo(L11, iTween.Hash("position", P11s, "time", 1, "delay", 0f, "easetype", iTween.EaseType.easeInExpo, "islocal", true));
                iTween.MoveTo(L12, iTween.Hash("position", P12s, "time", 1, "delay", 0f, "easetype", iTween.EaseType.easeInExpo, "islocal", true));
                break;
            case 2:
                iTween.MoveTo(L21, iTween.Hash("position", P21s, "time", 1, "delay", 0f, "easetype", iTween.EaseType.easeInExpo, "islocal", true));
                iTween.MoveTo(L22, iTween.Hash("position", P22s, "time", 1, "delay", 0f, "easetype", iTween.EaseType.easeInExpo, "islocal", true));
                break;
            case 3:
                iTween.MoveTo(L31, iTween.Hash("position", P31s, "time", 1, "delay", 0f, "easetype", iTween.EaseType.easeInExpo, "islocal", true));
                iTween.MoveTo(L32, iTween.Hash("position", P32s, "time", 1, "delay", 0f, "easetype", iTween.EaseType.easeInExpo, "islocal", true));
                break;
        }
    }
}
