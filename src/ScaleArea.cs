/*
 * When a collider with exactly this name enters, tweens that collider's own Transform to scale,
 * with z forced to 1 at Start.
 */
using UnityEngine;
using DG.Tweening;

public class ScaleArea : MonoBehaviour {
	public string name;
	public Vector3 scale;
	public float time, delay;
	public Ease es;
	// Use this for initialization
	void Start () {
		scale = new Vector3 (scale.x, scale.y, 1);
	}
	

	void OnTriggerEnter2D(Collider2D col){
		if (col.name == name) {
			col.GetComponentInParent<Transform> ().DOScale (scale, time).SetDelay (delay).SetEase (es);
		}
	}
}
