/*
 * Tilts a child around Z in proportion to how far the player is left of x1. When the player enters
 * this trigger, the tilt eases back to zero and tracking stops.
 */
using UnityEngine;

public class Level17_Legz : MonoBehaviour {

	public GameObject child;

	private GameObject player;
	public float x1;
	public float delta;
	private bool act = true;

	public float time;
	public iTween.EaseType es;

	// Use this for initialization
	void Start () {
		player = GameObject.FindGameObjectWithTag("Player");
	}
	
	// Update is called once per frame
	void Update () {
		if ( act ) {
			if ( player.transform.position.x < x1 ) {
				// Example: with the player 2 units left of x1 and delta 10, the angle is 20
				// degrees; to the right of x1 the last angle is kept.
				child.transform.eulerAngles = new Vector3(0f, 0f, (x1 - player.transform.position.x)*delta);
			}
		}
	}

	void OnTriggerEnter2D (Collider2D col) {
		if ( col.name.Contains("Player") ) {
			iTween.RotateTo(child, iTween.Hash("z", 0, "time", time, "easetype", es));
			act = false;
		}
	}
}
