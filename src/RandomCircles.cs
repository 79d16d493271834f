/*
 * Randomizes each circle at startup: collider radius, uniform scale, body mass and a dark grey
 * sprite tint.
 */
using UnityEngine;

public class RandomCircles : MonoBehaviour 
{
	public GameObject _sprite;
	public CircleCollider2D _collider;
	public Rigidbody2D _body;

	void Start () 
	{
		_collider.radius = Random.Range( 1f, 1.5f );
		float scale = Random.Range( 0.2f, 1.2f );
		transform.localScale = new Vector3( scale, scale, 1 );
		_body.mass = Random.Range( 0.1f, 0.75f );
		// Equal r, g and b give a grey, kept dark at 0 to 0.3.
		float r = Random.Range( 0, 0.3f );
		_sprite.GetComponent<SpriteRenderer>().color = new Color( r, r, r, 1 );
	}

	void Update () 
	{
	}
}
