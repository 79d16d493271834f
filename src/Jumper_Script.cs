/*
 * Runs the object right toward pixelin's x. Holding Space starts a fixed jump: the object rises by
 * height each frame up to max_height, then falls to y = 0, so with the defaults a rise lasts 200
 * frames.
 */
using UnityEngine;

public class Jumper_Script : MonoBehaviour {

	private bool jumpup;
	private bool jumpdown;

	public GameObject pixelin;
	public float speed = 0.05f;
	public float max_height = 1f;
	public float height = 0.005f;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
    void Update () {
        if (transform.position.x <= pixelin.transform.position.x - 0.05f) {
            transform.position += new Vector3(speed, 0, 0);
            // Checking jumpdown blocks a new jump until the object has landed.
            if (Input.GetKey(KeyCode.Space) && !jumpdown) {
                jumpup = true;}
        }

		if(jumpup){
            transform.position += new Vector3(0, height, 0);
				if (transform.position.y >= max_height) {
					jumpdown = true;
					jumpup = false;
				}
		}
		if(jumpdown){
            transform.position -= new Vector3(0, height, 0);
            if (transform.position.y <= 0) {
					jumpdown = false;
					// Snaps y, and also z, to 0 so that any overshoot below the ground is removed.
					transform.position = new Vector3 (transform.position.x, 0, 0);
				  }
	     }
	}
}
