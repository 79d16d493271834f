using UnityEngine;
using System.Collections;

/// <summary>
/// Sets the point effector's enabled state to the configured value a delay after the player enters.
/// </summary>
public class OnTriggerDisableEffector : MonoBehaviour {

    public PointEffector2D pe;
    public bool enable;
    public float delay;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnTriggerEnter2D(Collider2D col)
    {
        // Only a collider whose parent is tagged Player counts.
        if (col.transform.parent != null && col.transform.parent.tag == "Player") {
            StartCoroutine(WaitAnGo());
        }
    }

    IEnumerator WaitAnGo() {
        yield return new WaitForSeconds(delay);
        pe.enabled = enable;
    }
}
