/*
 * Each frame, grows the object and fades its sprite, destroying it once alpha reaches zero.
 */
using UnityEngine;

public class Track : MonoBehaviour 
{
	public static bool act = false;

	public float DeltaTimer = 60f;
	public float speed = 2.6666669e-3f;

	void Start () 
	{
		// The step is fixed from the first frame's delta time. At 60 fps with DeltaTimer 60, it
		// stays about 0.00267.
		speed *= Time.deltaTime * DeltaTimer;
	}

	void Update () 
	{
		// Scale grows ten times faster per frame than alpha falls.
		transform.localScale += new Vector3( speed / 0.1f, speed / 0.1f, 0 );
		GetComponent<SpriteRenderer>().color -= new Color( 0, 0, 0, speed );

		if( GetComponent<SpriteRenderer>().color.a <= 0 )
			Destroy( gameObject );
	}
}
