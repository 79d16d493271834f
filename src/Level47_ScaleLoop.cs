/*
 * After delay seconds, the x scale swings to XX and back over 1 s, looping without end.
 */
using UnityEngine;
using DG.Tweening;

public class Level47_ScaleLoop : MonoBehaviour {

	public float delay;
	public float XX;

	void Start () {
		transform.DOScaleX(XX, 1f).SetDelay(delay).SetLoops(-1, LoopType.Yoyo);
	}
	
	void Update () {
	
	}
}
