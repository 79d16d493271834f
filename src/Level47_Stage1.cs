/*
 * Once startDelay has passed, parts the two rectangles around world x 9 in two moves, and a sound
 * plays as each one finishes.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class Level47_Stage1 : MonoBehaviour {
	public Transform rect1;
	public Transform rect2;

	public float startDelay;
	public float moveX;
	public float moveX2;
	public float moveTime;
	public float runTime;

	public Roller roller;

	public AudioSource sound;



	void Start () {
		StartCoroutine(StartIE());
	}
	
	void Update () {
	
	}

	IEnumerator StartIE()
	{
		yield return new WaitForSeconds(startDelay);

		// With moveX 1 and moveX2 5, the rectangles first reach x 8 and 10, then speed out to 4
		// and 14.
		rect1.DOMoveX(9f- moveX, moveTime);
		rect2.DOMoveX(9f +moveX, moveTime);
		// Each tween calls PlaySound when it completes, so the sound plays twice.
		rect1.DOMoveX(9f- moveX2, runTime).SetDelay(moveTime).SetEase(Ease.InExpo).OnComplete(PlaySound);
		rect2.DOMoveX(9f + moveX2, runTime).SetDelay(moveTime).SetEase(Ease.InExpo).OnComplete(PlaySound);

	}

	void PlaySound()
	{
		sound.Play();

	}
}
