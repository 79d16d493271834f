/*
 * Runs the hard variant of a level as a stage machine. In stage 0, Update scales centre and sets
 * the mover's vertical speed from curves keyed to the player's height, with the camera following.
 * Roll locks control, pulls the player and camera to y 0, fades red renderers in and then calls
 * Roll2. Roll2 ramps the sound and starts _Update, which spins this object, and GetSlowIE, which
 * winds everything down and swaps in anim.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class Level55_Hard : MonoBehaviour {

	public float speed;
	public SVGImporter.SVGRenderer illusion;
	public SpriteRenderer[] lights;
	float opa;
	float rot = 30;
	public AnimationCurve AC1;
	public AnimationCurve AC2;
	public AnimationCurve AC3;
	/// <summary>
	/// Time.time captured in Roll2, so _Update samples AC1 at the seconds elapsed since then.
	/// </summary>
	float Timer;
	public SVGImporter.SVGRenderer red2,red1;

	public Transform Wheel;
	public Transform RedCentre;
	public SVGImporter.SVGRenderer RedCentreSVG;

	public GameObject anim;
	public Transform light;
	public GameObject Stars;
	public Transform[] Stars1;
	public Transform[] Stars2;

	Transform kamera;
	Vector3 camdist;

	SimpleMoverXY_script PS;

	public Transform wheel;
	SVGImporter.SVGRenderer wheelSprite;

	Transform player;
	public Transform centre;
	int stage = 0;

	float size;
	float dist;
	float moveCoef;
	bool shined;
	public Animation anim1;
	public Animation anim2;
	public Animation anim3;

	public AudioSource sound;
	// Use this for initialization
	void Start () {

		wheelSprite = wheel.GetComponentInChildren<SVGImporter.SVGRenderer>();

		PS = FindObjectOfType<SimpleMoverXY_script>();
		player = PS.transform;
		kamera = Camera.main.transform;

		camdist = new Vector3(0,0,-48);

		PS.downDistanceY = -16.8f;
	}
	
	void Update () {
	
		switch(stage){
			case 0:
				// Worked example: the player at local y -5 gives dist 15. If AC2(15) is -2 and
				// AC3(15) is -1, size is 2, moveCoef is 1 and speedY is 2*0.05*1 = 0.1.
				dist = 20+player.localPosition.y;

				size = -AC2.Evaluate(dist);
				centre.localScale = new Vector3(size,size,1);
				moveCoef = -AC3.Evaluate(dist);

				kamera.position = player.position+camdist;
				PS.speedY = size*0.05f*moveCoef;
				
				break;
			case 1:
				break;
			}
	}
	IEnumerator GetSlowIE(){

		// The delays below count from here, nine seconds after Roll2. The lights shrink from 15 s,
		// and the light's 3 s shrink and the sound fade both end at 17 s.
		yield return new WaitForSeconds(9);

		DOTween.To(()=>sound.volume,x=>sound.volume = x,0,7).SetDelay(1).SetEase(Ease.InExpo);

		DOTween.To(()=>opa,x=>opa = x,1,2).SetEase(Ease.Linear);
		// SetOptions(true) makes this colour tween change alpha only, so red2 keeps its own RGB.
		DOTween.To(()=>red2.color,x=>red2.color = x,new Color(1,0,0,1),2).SetEase(Ease.Linear).SetOptions(true);
		DOTween.To(()=>speed,x=>speed = x,0,5).SetEase(Ease.Linear);
		Wheel.DOScale(0,5).SetEase(Ease.InExpo).SetDelay(1);
		RedCentre.DOScale(0.5f,7).SetEase(Ease.InExpo).SetDelay(1);
		for(int i=0;i<lights.Length;i++){
			lights[i].transform.DOScaleX(0,2).SetDelay(6).SetEase(Ease.InExpo);
		}
		light.transform.DOScale(0,3).SetDelay(5).OnComplete(Animate).SetEase(Ease.InExpo).OnComplete(Animate);
	}
	void Animate(){
		anim.SetActive(true);
		RedCentre.gameObject.SetActive(false);
		anim3.gameObject.SetActive(false);
	}
	public void StarsAppear(){
		Stars.SetActive(true);
	}
	IEnumerator Anim3IE(){
		yield return new WaitForSeconds(2);
		anim3.gameObject.SetActive(true);
		anim3.Play();
	}
	public void Roll(){

		sound.Play();

		StartCoroutine(Anim3IE());

		PS.nonControll(true);
		player.DOMoveY(0,2);
		player.DOScale(0,6).OnComplete(DisablePlayer).SetDelay(4);
		kamera.DOMoveY(0,2);

		var c = anim3.gameObject.GetComponent<SVGImporter.SVGRenderer>();

		DOTween.To(()=>c.color,x=>c.color = x,new Color(1,0,0,1),2).SetEase(Ease.Linear).SetDelay(4);
		DOTween.To(()=>RedCentreSVG.color,x=>RedCentreSVG.color = x,new Color(1,0,0,1),2).SetEase(Ease.Linear).SetOptions(true).SetDelay(4);
		// Roll2 is chained to this tween, so the spin phase starts 6 s after Roll.
		DOTween.To(()=>red1.color,x=>red1.color = x,new Color(1,0,0,1),2).SetEase(Ease.Linear).SetOptions(true).OnComplete(Roll2).SetDelay(4);
		
		// Leaves stage 0, so Update stops overwriting the camera position and speedY while the
		// tweens above move them.
		stage++;
	}
	public void Roll2(){

		DOTween.To(()=>sound.volume,x=>sound.volume = x,1,10).SetEase(Ease.InExpo);
		DOTween.To(()=>sound.pitch,x=>sound.pitch = x,3,10).SetEase(Ease.InExpo);

		DOTween.To(()=>illusion.color,x=>illusion.color = x,new Color(0,0,0,1),2).SetEase(Ease.Linear).SetDelay(9);

		Timer = Time.time;

		StartCoroutine(GetSlowIE());
		StartCoroutine(_Update());
	}
	void DisablePlayer(){
		player.gameObject.SetActive(false);
	}

	/// <summary>
	/// Each pass sets speed from AC1, turns this object by speed*deltaTime degrees about Z and
	/// copies opa into every light's alpha. It then waits about a frame and starts a fresh copy of
	/// itself, so it runs until this GameObject is deactivated or destroyed.
	/// </summary>
	IEnumerator _Update(){
		speed = AC1.Evaluate(Time.time-Timer);
		rot += speed * Time.deltaTime;
		transform.eulerAngles = new Vector3(0,0,rot);

		for(int i =0;i<lights.Length;i++){
			lights[i].color = new Color(1,1,1,opa);
		}
		yield return new WaitForSeconds(Time.deltaTime);
		StartCoroutine(_Update());
	}
	public void CantCatch1(){
		StartCoroutine(Anim1());
	}
	public void CantCatch2(){
		StartCoroutine(Anim2());
	}
	IEnumerator Anim1(){
		PS.nonControll(true);
		player.DOLocalMoveY(-12.2111f,0.8f);
		anim1["Level55_CatcherAnimus2"].speed = 1.4f;
		anim1.gameObject.SetActive(true);
		anim1.Play();
		yield return new WaitForSeconds(0.8f);
		PS.nonControll(false);
	}
	IEnumerator Anim2(){
		PS.nonControll(true);
		player.DOLocalMoveY(-6.398655f,0.8f);
		anim2["Level55_CatcherAnimus2"].speed = 1.4f;
		anim2.gameObject.SetActive(true);
		anim2.Play();
		yield return new WaitForSeconds(0.8f);
		PS.nonControll(false);
	}
	public void OnEnd(){
		
		centre.gameObject.SetActive(false);

		kamera.position = new Vector3(9,0,-50);
		Instantiate(Resources.Load("Prefabs/LevelEnd"));
	}
	
}
