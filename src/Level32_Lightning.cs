/*
 * Toggles two objects on and off every delay seconds in an endless coroutine chain, and switches
 * both off for good when a collider whose parent is tagged Player enters the trigger.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Level32_Lightning : MonoBehaviour {

    public GameObject ps;
    public GameObject col;
    public AudioSource auraS;

    public float delay = 0.3f;

	// Use this for initialization
	void Start () {
        StartCoroutine("ie", delay);
	}
	
    IEnumerator ie(float time)
    {
        yield return new WaitForSeconds(time);

        ps.SetActive(!ps.activeSelf);
        col.SetActive(!col.activeSelf);

        // Each pass starts a new coroutine instead of looping, so StopAllCoroutines is what ends
        // the chain.
        StartCoroutine(ie(delay));
    }

    void OnTriggerEnter2D(Collider2D col)
    {
        if(col.transform.parent != null && col.transform.parent.tag == "Player")
        {
            StopAllCoroutines();
            auraS.Stop();
            ps.SetActive(false);
            // The parameter col hides the field, so this.col is needed to reach the field.
            this.col.SetActive(false);
        }
    }
}
