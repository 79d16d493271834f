/*
 * Moves the object each frame around a circle of the given radius, centred at local x 0 and its
 * starting height, with the angle advancing by Speed per second.
 */
using UnityEngine;

public class RotateAround : MonoBehaviour 
{
	private float count;

	public float Speed;
	public float radius = 1f;

	public bool LeftRight;

	private float y;

	private float xx;
	private float yy;

	void Start () 
	{
		y = transform.localPosition.y;
		// Flipping both signs only shifts the start by half a turn, not the direction: true starts
		// at the top (y + radius), false at the bottom.
		if( LeftRight )
		{
			xx = 1;
			yy = 1;
		}
		else
		{
			xx = -1;
			yy = -1;
		}
		xx *= radius;
		yy *= radius;
	}

	void Update () 
	{
		count += Speed * Time.deltaTime;

		transform.localPosition = new Vector3( xx * Mathf.Sin( count ), y + yy * Mathf.Cos( count ), 0 );
	}
}
