/*
 * Moves the object horizontally by speed each frame: right only while x < 10 and y < 3, left only
 * while x > 0 and y > -3. Right wins when both keys are held.
 */
using UnityEngine;

public class SimpleMover_Script : MonoBehaviour {

	public float speed = 0.05f;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKey(KeyCode.RightArrow))
        {if(transform.position.x < 10)
			{if (transform.position.y < 3)
				{
			transform.position += new Vector3(speed, 0,0);}}
        }

        else if (Input.GetKey(KeyCode.LeftArrow))
        {
			if (transform.position.x > 0)
				{if (transform.position.y > -3)
					{
				transform.position += new Vector3(-speed, 0,0);
				 	}
				}
        }
    }
}
