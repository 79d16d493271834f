/*
 * Instantly moves the player's child at index 3 to the local value step along y, or along x when y
 * is false, when a collider whose parent is tagged Player enters.
 */
using UnityEngine;

public class Level27_MaskMover_2 : MonoBehaviour {

	public float step = -25f;
	public bool y = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D (Collider2D col) {
		
		if (col.transform.parent != null && col.transform.parent.tag == "Player") {
			GameObject player = col.transform.parent.gameObject;
			if ( y ) {
				// A time of 0 makes the move an immediate jump rather than a visible slide.
				iTween.MoveTo(player.transform.GetChild(3).gameObject, iTween.Hash("y", step, "time", 0, "easetype", iTween.EaseType.linear, "islocal", true));
			} else {
				iTween.MoveTo(player.transform.GetChild(3).gameObject, iTween.Hash("x", step, "time", 0, "easetype", iTween.EaseType.linear, "islocal", true));
			}
		}
	}
}
