using SVGImporter;
using UnityEngine;

/// <summary>
/// Sets its SVG's alpha from the distance to the DistanceOpa_Point: opaque at the point, clear at
/// distance and beyond. StopIt keeps the alpha where it is.
/// </summary>
public class DistanceOpa : MonoBehaviour {

	public float distance = 5f;

	private SVGRenderer svg;
	private Transform point;
	private bool stopped;

	void Start () {
		svg = GetComponent<SVGRenderer>();
		point = FindObjectOfType<DistanceOpa_Point>().transform;
	}

	void Update () {
		if (stopped)
			return;

		float a = 1f - Mathf.Clamp01(Vector2.Distance(transform.position, point.position) / distance);
		Color c = svg.color;
		svg.color = new Color(c.r, c.g, c.b, a);
	}

	public void StopIt() {
		stopped = true;
	}
}
