/*
 * Sets an SVGRenderer's alpha from the player's distance to distantus, keeping the RGB that the
 * renderer had at Start.
 */
using UnityEngine;
using SVGImporter;
using System.Collections;

public class MaskRanger_SVG : MonoBehaviour
{
	public GameObject player;
	public Vector3 distantus;
	private SVGRenderer sprite;
	private float r;
	private float g;
	private float b;
	private float distance;
	public float delta=2.77F;

	void Start()
	{
		sprite=GetComponent<SVGRenderer>();
		// RGB is captured once here, so later colour changes are overwritten by each update.
		r=sprite.color.r;
		g=sprite.color.g;
		b=sprite.color.b;
		StartCoroutine(_update());



	}
	void Update()
	{


	}

	IEnumerator _update()
	{
		yield return new WaitForSeconds(0.01F);
		if (player != null)
		{
			distance = Vector3.Distance(this.distantus, player.transform.position);
			// With delta 2.77, alpha reaches 1 at about 92 units, since 255 / 2.77 ≈ 92.
			sprite.color = new Color(r, g, b, this.delta * this.distance / 255F);
		}
		StartCoroutine(_update());
		
	}

}
