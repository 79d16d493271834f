/*
 * Fades this object's SpriteRenderer by the tagged player's distance from the fixed point
 * distantus, farther meaning more opaque.
 */
using UnityEngine;
using System.Collections;

public class MaskRanger:MonoBehaviour
{
	public Transform player;
	public Vector3 distantus;
	private SpriteRenderer sprite;
	private float distance;
	public Color color;

	public float delta=2.77F;
	public bool affect=true;
	void Start()
	{
		sprite=GetComponent<SpriteRenderer>();
		player=GameObject.FindGameObjectWithTag ("Player").transform;
		StartCoroutine(_update());
	}



	IEnumerator _update()
	{

		yield return new WaitForSeconds(0.01F);
		if (player != null)
		{
			distance = Vector3.Distance(this.distantus, player.position);
			// Alpha is delta times distance over 255, so with delta 2.77 a distance of 46 gives
			// about 0.5.
			this.color= new Color(1,1,1,delta*this.distance/255F);
		if (affect) {
				sprite.color=color;
			}
		}
		// Starting a fresh coroutine makes the check repeat about every 0.01 seconds.
		StartCoroutine(_update());
	}
	
}
