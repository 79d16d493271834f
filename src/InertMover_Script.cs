/*
 * Moves the object horizontally with the arrow keys, between x = 0 and pixelin's x minus 0.05.
 * After the keys are released it keeps its last speed and shrinks it each frame, so it glides to a
 * stop.
 */
using UnityEngine;

public class InertMover_Script : MonoBehaviour {

	public float inertion;
	public GameObject pixelin;
	public float speed = 0.05f;
    public float inert_percentage = 0.97f;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKey(KeyCode.RightArrow))
        {
            inertion = speed;
        }
        else if(Input.GetKey(KeyCode.LeftArrow))
        {
            inertion = -speed;
        }
        else if (Mathf.Abs(inertion) > 0.000001)
        {
            // With the defaults the speed is about 0.0024 per frame after 100 frames; the decay
            // stops once its size is at most 0.000001.
            inertion *= inert_percentage;
        }

        if (transform.position.x <= pixelin.transform.position.x - 0.05f && inertion > 0){
			transform.position += new Vector3 (inertion, 0, 0);
        }
        else if (transform.position.x >= 0 && inertion < 0)
        {
            transform.position += new Vector3(inertion, 0, 0);
        }
    }
}
