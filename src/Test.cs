/*
 * Each frame, places the object at the player's offset from this object's start position, scaled
 * by delta, at fixed z 7.
 */
using UnityEngine;

public class Test : MonoBehaviour 
{
	public Transform player;

	private float y;

	private Vector3 startPos;
	public float delta = 1f;

	void Start () 
	{
		y = transform.position.y;
		startPos = transform.position;
	}

	void Update () 
	{
		// With startPos (0,0) and delta 0.5, a player at (4,2) puts this object at (-2,-1).
		Vector3 rel = ( startPos - player.position ) * delta;
		transform.position = new Vector3( rel.x, rel.y, 7 );
	}
}
