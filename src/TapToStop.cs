using UnityEngine;

public class TapToStop : MonoBehaviour {

	public float speedX = 0.05f;
	// Use this for initialization
	void Start () {
		DontDestroyOnLoad (this);
	}

	
	// Update is called once per frame
	void Update () {


		// Any key or touch pauses movement; it resumes on release while x stays between -0.1 and
		// 18.
		if (!(Input.anyKey || Input.touchCount > 0)) { if (transform.position.x > -0.1)
			{if (transform.position.x < 18)
				{
				transform.position += new Vector3(speedX, 0,0);}}}
		}

}
