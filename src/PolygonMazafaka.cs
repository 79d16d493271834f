using UnityEngine;

/// <summary>
/// Adds a collider only to get the outline Unity builds from the sprite, then keeps its points on a
/// fresh collider; Destroy waits for frame end.
/// </summary>
public class PolygonMazafaka : MonoBehaviour 
{
	void Start () 
	{
		gameObject.AddComponent<PolygonCollider2D>();
		Vector2[] points = GetComponent<PolygonCollider2D>().points;
		Destroy( GetComponent<PolygonCollider2D>() );
		gameObject.AddComponent<PolygonCollider2D>().points = points;
	}

	void Update () 
	{
	}
}
