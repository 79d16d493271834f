/*
 * Fades an SVG sprite of a fixed RGB colour in and out with iTween. It turns an optional box
 * collider off while fading and back on when a fade-in finishes.
 */
using UnityEngine;
using SVGImporter;

public class TESTtween : MonoBehaviour 
{
	public float time1 = 10;
	public float delay1 = 5;

	public float time2 = 10;
	public float delay2 = 5;

	public iTween.EaseType es1;
	public iTween.EaseType es2;

	public SVGRenderer sprite;

	public float r;
	public float g;
	public float b;

	public BoxCollider2D col;

	void Start() 
	{
		sprite.color = Color.clear;
	}

	void Update () 
	{
	}

	void OnEnable()
	{
	}

	void OnColorUpdated1( float a )
	{
		sprite.color = new Color( r, g, b, a );

		// The fade-in is cut short once alpha passes 200/255: the tween is removed, the collider
		// is re-enabled and alpha is forced to full.
		if( a > 200f / 255f )
		{
			DestroyImmediate( GetComponent<iTween>() );
			OnAppearComplete();

			sprite.color = new Color( r, g, b, 255f/255f );
		}
	}

	void OnColorUpdated2( float a )
	{
		sprite.color = new Color( r, g, b, a );
	}

	public void appear()
	{
		sprite.color = new Color( r, g, b, 0 );
		if (col != null)
			col.enabled = false;
		// Removing any running tween first stops an earlier appear or disappear from still driving
		// the colour.
		DestroyImmediate(GetComponent<iTween>());
		iTween.ValueTo (gameObject, iTween.Hash ( 
			"time", time1,
			"delay", delay1,
			"easetype", es1, 
			"from", 0, 
			"to", 1, 
			"onupdate", "OnColorUpdated1",
			"oncomplete", "OnAppearComplete"
		));
	}

	public void disappear()
	{
		DestroyImmediate(GetComponent<iTween>());
		iTween.ValueTo (gameObject, iTween.Hash ( 
			"time", time2,
			"delay", delay2,
			"easetype", es2, 
			"from", 1, 
			"to", 0, 
			"onupdate", "OnColorUpdated2",
			"oncomplete", "onComplete"
		));
		// The collider stays off after a fade-out; only OnAppearComplete re-enables it.
		if (col != null)
			col.enabled = false;
	}

	void onComplete()
	{
	}

	void OnAppearComplete()
	{
		if (col != null)
			col.enabled = true;
	}
}
