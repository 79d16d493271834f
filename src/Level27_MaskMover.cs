/*
 * Reacts when a collider whose parent is tagged Player enters the trigger. It snaps the player's
 * child at index 3 to step1 along local y, or along x when y is false. After 0.1 s, it eases that
 * child to step2 over one second.
 */
using UnityEngine;

public class Level27_MaskMover : MonoBehaviour {

	public float step1 = -34f;
	public float step2 = -37.5f;

	public bool y = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D (Collider2D col) {
		
		// Only colliders whose parent is tagged Player count; the null check comes first, so
		// colliders with no parent are skipped.
		if (col.transform.parent != null && col.transform.parent.tag == "Player") {
			GameObject player = col.transform.parent.gameObject;
			if ( y ) {
				// A time of 0 makes this an immediate jump, so the delayed second tween starts
				// from step1. The player needs at least four children for GetChild(3).
				iTween.MoveTo(player.transform.GetChild(3).gameObject, iTween.Hash("y", step1, "time", 0, "easetype", iTween.EaseType.linear, "islocal", true));
				iTween.MoveTo(player.transform.GetChild(3).gameObject, iTween.Hash("y", step2, "time", 1, "delay", 0.1f, "easetype", iTween.EaseType.easeOutCirc, "islocal", true));
			} else {
				iTween.MoveTo(player.transform.GetChild(3).gameObject, iTween.Hash("x", step1, "time", 0, "easetype", iTween.EaseType.linear, "islocal", true));
				iTween.MoveTo(player.transform.GetChild(3).gameObject, iTween.Hash("x", step2, "time", 1, "delay", 0.1f, "easetype", iTween.EaseType.easeOutCirc, "islocal", true));
			}
		}
	}
}
