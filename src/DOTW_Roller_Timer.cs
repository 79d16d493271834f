/*
 * Calling act rotates the object addRoll more degrees about world Z, linearly over timer seconds
 * after delay.
 */
using UnityEngine;
using DG.Tweening;

public class DOTW_Roller_Timer : MonoBehaviour {

	public float timer;
	public float addRoll;
	public float delay;

	// Use this for initialization
	void Start () {

	}

	public void act(){
		transform.DORotate (new Vector3 (0, 0, (addRoll)), timer, RotateMode.WorldAxisAdd).SetEase(Ease.Linear).SetDelay(delay);
	}
}
