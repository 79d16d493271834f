/*
 * Runs the normal variant of a level as a stage machine in Update. In stage 0, centre is scaled by
 * AC0 of the player's x distance from Head, and the mover's x speed follows that scale. Roll moves
 * wheel and player onto rotator for a 20 s half turn with camera shake. AfterRoll restores the
 * parenting, returns control and enters stage 2, where the masks also scale. OpenEye and OpenEyes
 * then close the masks, pulse glow, fade to black and spawn LevelEnd.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class Level55_Normal : MonoBehaviour {

	public Transform wheel;
	public Transform brick;
	Transform player;
	Transform mask;
	public Transform centre;
	public Transform rotator;
	bool done;

	public float sizeDelta;
	public float sizeDelta2;
	public float distance;
	public float x;
	float dist;
	float size;

	Vector3 camdist;

	bool rolling;
	float distantus;
	public float coef;
	Transform kamera;

	int stage;

	public AnimationCurve AC0;
	public AnimationCurve ACx;
	public AnimationCurve ACy;

	float savedSize;

	SimpleMoverXY_script PS;

	SVGImporter.SVGRenderer wheelSprite;
	public float colorCoef;
	public float colorMax;
	public SpriteRenderer lightRend;

	SFRenderer SFREND;
	SVGImporter.SVGRenderer playerSprite;
	RectTransform playerLight;
	SFLight light;
	int dielight;

	public Transform Head;
	public SVGImporter.SVGRenderer blackSprite;

	Color llight = new Color(1,1,1,0);

	public Animation[] Animes;
	bool followCam;

	public Animation catchAnimus1;
	public Animation catchAnimus2;
	public Transform mask1;
	public Transform mask2;
	public Transform maskLead;

	float size2;
	float size3;

	public Transform glow;
	public AudioSource sound1;
	public AudioSource sound2;
	public AudioSource sound3;
	public AudioSource sound4;

	public float c = 37.5f;
	float HSV = 1;

	// Use this for initialization
	void Start () {

		wheelSprite = wheel.GetComponentInChildren<SVGImporter.SVGRenderer>();

		PS = FindObjectOfType<SimpleMoverXY_script>();
		player = PS.transform;
		mask = player.FindChild("Mask");
		player.parent = centre;
		wheel.parent = centre;


		kamera = Camera.main.transform;
		camdist = new Vector3(0,0,-48);

		SFREND = FindObjectOfType<SFRenderer>();
		SFREND.ambientLight = new Color(0,0,0,0);
		light = PS.GetComponentInChildren<SFLight>();
		playerLight = light.GetComponent<RectTransform>();
		playerSprite = GameObject.Find("PlayerSprite").GetComponent<SVGImporter.SVGRenderer>();
	}

	// Update is called once per frame
	void Update () {

		switch(stage){
			

			case 0:

				// Worked example: Head at local x 10 and the player at 4 give dist 6. If AC0(6) is
				// -1.5, centre scales to 1.5 and speedX is 1.5*0.043 = 0.0645.
				dist = Head.localPosition.x-player.localPosition.x;
				size = -AC0.Evaluate(dist);
				centre.localScale = new Vector3(size,size,1);

				PS.speedX = size*0.043f;

				break;

			case 1:
				// During the roll the player is a child of rotator, so its localPosition is in
				// rotator's space. Converting its world position into centre's space keeps dist
				// comparable with Head's local x.
				dist = Head.localPosition.x-centre.InverseTransformPoint(player.position).x;
				size = -AC0.Evaluate(dist);
				centre.localScale = new Vector3(size,size,1);

				kamera.position = player.position + camdist;
				break;

			case 2:

				dist = Head.localPosition.x-player.localPosition.x;
				size = -AC0.Evaluate(dist);
				centre.localScale = new Vector3(size,size,1);

				size2 = ACx.Evaluate(dist);
				size3 = ACy.Evaluate(dist);
				mask1.localScale = new Vector3(size2,size3,1);
				mask2.localScale = new Vector3(size2,size3,1);

				kamera.position = player.position + camdist;

				PS.speedX = size*0.08f;
				break;

			case 3:
				kamera.position = player.position + camdist;

				playerSprite.color = Color.HSVToRGB(0,1,HSV);
				break;
	
		}
	}
	/// <summary>
	/// Keeps the camera and light on the player each frame during the roll and ends by itself once
	/// AfterRoll moves stage past 1. The light is placed directly because Roll detached it from the
	/// player.
	/// </summary>
	IEnumerator UpdateIE(){
		kamera.position = player.position + camdist;
		playerLight.position = player.position;
		yield return new WaitForSeconds(0);
		if(stage == 1)
			StartCoroutine(UpdateIE());
	}
	void AfterMovedPlayer(){
		followCam = true;
	}

	IEnumerator Animus1(float t){
		PS.nonControll(true);
		yield return new WaitForSeconds(t);
		catchAnimus1["Level55_CatcherAnimus2"].speed = 1.4f;
		catchAnimus1.gameObject.SetActive(true);
		catchAnimus1.Play();
		yield return new WaitForSeconds(0.8f);
		PS.nonControll(false);
	}
	IEnumerator Animus2(float t){
		yield return new WaitForSeconds(t);
		catchAnimus2["Level55_CatcherAnimus"].speed = 1.4f;
		catchAnimus2.gameObject.SetActive(true);
		catchAnimus2.Play();
	}

	public void Roll(){

		// Volume rises to 1 over 10 s; then, from 20 s, when the roll ends, it fades to 0 over 3
		// s.
		DOTween.To(()=>sound1.volume,x=>sound1.volume = x,1,10);
		sound1.Play();
		DOTween.To(()=>sound1.volume,x=>sound1.volume = x,0,3).SetDelay(20);

		PS.nonControll(true);
		player.DOLocalMoveX(-6.6542f,1).OnComplete(AfterMovedPlayer);
		StartCoroutine(Animus2(0f));
		stage++;


		// The light and mask move under centre so they do not turn with rotator. UpdateIE keeps
		// the light at the player's position.
		playerLight.SetParent(centre);
		mask.SetParent(centre);

		// Placed before wheel and player are reparented, because assigning parent keeps their
		// world positions and the half turn then pivots around this point.
		rotator.position = new Vector3(9,0,0);
		wheel.parent = rotator;
		player.parent = rotator;
		DOTween.Shake(()=>camdist,x=>camdist =x,10,new Vector3(0.1f,0.1f,0),20,90).SetEase(Ease.Linear);
		rotator.DORotate(new Vector3(0,0,-180),20,RotateMode.LocalAxisAdd).SetEase(Ease.InQuart).OnComplete(AfterRoll);
		StartCoroutine(UpdateIE());
		rolling = true;
	}
	void AfterRoll(){
		DOTween.Shake(()=>camdist,x=>camdist =x,0.5f,new Vector3(0,0.1f,0),20,90).SetEase(Ease.Linear);
		PS.downDistanceX = player.position.x;
		savedSize = 1;

		stage++;
			
		FindObjectOfType<SimpleMoverXY_script>().nonControll(false);

		rolling = false;
		mask.SetParent(player);
		player.SetParent(centre);

		playerLight.SetParent(player);
		playerLight.localPosition = Vector3.zero;

		// Starts catchAnimus2's clip at its end with negative speed, so it plays backwards at
		// 0.3x.
		catchAnimus2["Level55_CatcherAnimus"].normalizedTime = 1;
		catchAnimus2["Level55_CatcherAnimus"].speed = -0.3f;
		catchAnimus2.Play();
	}

	public void Blackish(){
				DOTween.To (()=>wheelSprite.color,x=>wheelSprite.color=x,new Color(0,0,0,1),1).SetEase(Ease.InOutExpo);
	}
	public void CantCatch(){
		StartCoroutine(Animus1(0f));
	}
	public void OpenEye(){
		PS.nonControll(true);
		player.DOLocalMoveX(76,1).SetEase(Ease.Linear);
		Head.DORotate(new Vector3(0,0,90),3).SetEase(Ease.InOutExpo).SetDelay(1);
		maskLead.DORotate(new Vector3(0,0,90),3).SetEase(Ease.InOutExpo).SetDelay(1);
		StartCoroutine(OpenEyes());
	
	}
	IEnumerator OpenEyes(){

		yield return new WaitForSeconds(4);
		// Stage 4 matches no case, so Update stops changing centre, the masks and the camera from
		// here on.
		stage = 4;
		mask1.DOScaleY(0,1).SetEase(Ease.InExpo);
		mask2.DOScaleY(0,1).SetEase(Ease.InExpo);

		glow.DOScale(1.5f,0.5f).SetEase(Ease.Linear).SetDelay(0.5f);
		glow.DOPunchScale(new Vector3(0.5f,0.5f,0),1,1,1).SetDelay(2);
		glow.DOPunchScale(new Vector3(-0.5f,-0.5f,0),1,1,1).SetDelay(3.2f);
		glow.DOPunchScale(new Vector3(0.5f,0.5f,0),1,1,1).SetDelay(4.4f);

		yield return new WaitForSeconds(0.25f);
		foreach(var anime in Animes){
			anime.Play();
		}
		yield return new WaitForSeconds(0.75f);
		sound4.Play();
		yield return new WaitForSeconds(3.86f);
			// This runs 8.86 s after OpenEyes starts (4 + 0.25 + 0.75 + 3.86). pseudoPause is
			// skipped when no GameManager instance exists, and blackSprite then fades its alpha
			// over 2 s before OnEnd.
			if(GameManager.Instance!=null)
			GameManager.Instance.pseudoPause();
		DOTween.To(()=>blackSprite.color,x=>blackSprite.color = x,new Color(0,0,0,1),2).SetEase(Ease.Linear).SetOptions(true).OnComplete(OnEnd);
	}
	void OnEnd(){
		StartCoroutine(OnEndIE());
	}
	/// <summary>
	/// Two seconds after the black fade, hides centre, sets the camera to (9,0,-50) and spawns the
	/// LevelEnd prefab loaded from Resources.
	/// </summary>
	IEnumerator OnEndIE(){
		yield return new WaitForSeconds(2f);
		centre.gameObject.SetActive(false);
		kamera.position = new Vector3(9,0,-50);
		Instantiate(Resources.Load("Prefabs/LevelEnd"));

	}
}
