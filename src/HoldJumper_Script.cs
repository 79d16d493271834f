/*
 * Runs the object right toward pixelin's x and charges a jump while Space is held. On release, the
 * object rises to a height set by the charge, then falls back to y = 0. Rising and falling keep
 * updating every frame, even after the forward run has stopped.
 */
using UnityEngine;

public class HoldJumper_Script : MonoBehaviour {

	private bool jumpup;
	private bool jumpdown;

	private float impulseCounter;
	public GameObject pixelin;
	public float speed = 0.05f;
	public float max_height = 1f;
	public float height = 0.005f;
	public float impulse = 0.05f;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
    void Update () {
        if (transform.position.x <= pixelin.transform.position.x - 0.05f) {
            transform.position += new Vector3(speed, 0, 0);
            if (Input.GetKey(KeyCode.Space) && impulseCounter < 50) {
                impulseCounter++;
            }
            if(Input.GetKeyUp(KeyCode.Space) && !jumpdown) {
                // Each held frame adds impulse, so with the defaults 20 frames gives 0.05 * 20 =
                // 1.0, and the 50-frame cap gives 2.5.
                max_height = impulse*impulseCounter;
                jumpup = true;}
        }

		if(jumpup){

				if (transform.position.y >= max_height) {
					jumpdown = true;
					jumpup = false;
				} else {
					transform.position += new Vector3 (0, height, 0);
				}
		}
		if(jumpdown){

				if (transform.position.y <= 0) {
					jumpdown = false;
				impulseCounter = 0;
				// Landing also clears the charge and sets z to 0.
				transform.position = new Vector3 (transform.position.x, 0, 0);
				} else {
					transform.position -= new Vector3 (0, height, 0);
				}
	     }
	}
}
