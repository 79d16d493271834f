using UnityEngine;
using DG.Tweening;

public class Level55_EyeFlash : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		// Loops without end: yoyo scaling to 0.9225 every 0.025 s makes the eye flicker quickly.
		transform.DOScale (0.9225f, 0.025f).SetEase(Ease.InOutExpo).SetLoops(-1,LoopType.Yoyo);

	}
	
	// Update is called once per frame
	void Update ()
	{

	}
}
