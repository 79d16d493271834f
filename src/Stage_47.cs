/*
 * Timed level sequences for several stages, built from DOTween (and some iTween) tweens that start
 * from Start, from trigger contacts, or from public methods called elsewhere. Level47_Stage2
 * starts the worms after a delay; Circus then spins and shrinks the rings and grows the worms, and
 * that growth's completion calls Boom for the explosion. Level48 scripts move the player in two
 * trigger steps, reveal objects on a schedule and react to named colliders. Level49_MoonStages
 * maps the player's distance to a pointer onto moon angles across three trigger stages. The
 * Level50 scripts handle a balloon pop, a wall-hit explosion and a lever whose charge grows while
 * the player stays on it.
 */
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class Level47_Stage2 : MonoBehaviour {
bool done;
	bool done2;
	public GameObject Worms;
	public GameObject Worms2;
	public Roller roller;
	public float delay;
	public float slowTime;
	public float speed1;
	public float speed2;
	/// <summary>
	/// Circus animates indices 0 to 5 by hand, so this needs at least six entries.
	/// </summary>
	public GameObject[] Circulars;
	public Transform Core;
	public Transform Core2;
	public GameObject pixelto;
	public Transform Cs;
	/// <summary>
	/// Boom reads indices 0 to 7, so this needs at least eight renderers.
	/// </summary>
	public SVGImporter.SVGRenderer[] Crends;
	public Transform B1;
	public Transform B2;
	public SVGImporter.SVGRenderer B1r;
	public SVGImporter.SVGRenderer B2r;
	public AudioSource sound;
	public AudioSource sound2;
	void Start () {
		StartCoroutine (WormIE ());
	}
	IEnumerator WormIE(){
		yield return new WaitForSeconds (delay);
		Worms.SetActive (true);
		roller.speed = speed1;
		// The assignment above makes the tween start from speed1 and ease to speed2 over slowTime.
		DOTween.To (() => roller.speed, x => roller.speed = x, speed2, slowTime);
		sound.Play ();
		DOTween.To (() => sound.volume, x => sound.volume = x, 1, 0.5f);
		// The fade-in ends at 0.5s, so the volume holds at 1 until this delayed tween lowers it to
		// 0.3 between 2s and 4s.
		DOTween.To (() => sound.volume, x => sound.volume = x, 0.3f, 2f).SetDelay (2f);
		done = true;
		yield return new WaitForSeconds (2f);
	}
	/// <summary>
	/// Public trigger for the burst. It activates every ring but animates only the first six.
	/// </summary>
	public void Circus(){
		iTween.Stop (Worms);
		Core.DOScale (new Vector3 (1.526f, 1.526f, 1), 0.5f).SetEase (Ease.Linear);
		Core2.DOScale (new Vector3 (1.526f, 1.526f, 1), 0.5f).SetEase (Ease.Linear);
		foreach (GameObject o in Circulars) {
			o.SetActive (true);
		}
		// Each loop adds a full turn to the current z angle every 0.5s. FastBeyond360 keeps the
		// 360° turn from collapsing to zero, and Incremental with -1 repeats it forever.
		Circulars [0].transform.DORotate (Circulars [0].transform.eulerAngles + new Vector3 (0, 0, 360), 0.5f, RotateMode.FastBeyond360).SetEase (Ease.Linear).SetLoops (-1, LoopType.Incremental);
		Circulars [1].transform.DORotate (Circulars [1].transform.eulerAngles + new Vector3 (0, 0, 360), 0.5f, RotateMode.FastBeyond360).SetEase (Ease.Linear).SetLoops (-1, LoopType.Incremental);
		Circulars [2].transform.DORotate (Circulars [2].transform.eulerAngles + new Vector3 (0, 0, 360), 0.5f, RotateMode.FastBeyond360).SetEase (Ease.Linear).SetLoops (-1, LoopType.Incremental);
		Circulars [3].transform.DORotate (Circulars [3].transform.eulerAngles + new Vector3 (0, 0, 360), 0.5f, RotateMode.FastBeyond360).SetEase (Ease.Linear).SetLoops (-1, LoopType.Incremental);
		Circulars [4].transform.DORotate (Circulars [4].transform.eulerAngles + new Vector3 (0, 0, 360), 0.5f, RotateMode.FastBeyond360).SetEase (Ease.Linear).SetLoops (-1, LoopType.Incremental);
		Circulars [5].transform.DORotate (Circulars [5].transform.eulerAngles + new Vector3 (0, 0, 360), 0.5f, RotateMode.FastBeyond360).SetEase (Ease.Linear).SetLoops (-1, LoopType.Incremental);
		// The rings shrink to zero over 6s while their endless spin tweens keep running.
		Circulars [0].transform.DOScale (0, 6f).SetEase (Ease.Linear);
		Circulars [1].transform.DOScale (0, 6f).SetEase (Ease.Linear);
		Circulars [2].transform.DOScale (0, 6f).SetEase (Ease.Linear);
		Circulars [3].transform.DOScale (0, 6f).SetEase (Ease.Linear);
		Circulars [4].transform.DOScale (0, 6f).SetEase (Ease.Linear);
		Circulars [5].transform.DOScale (0, 6f).SetEase (Ease.Linear);
		// Boom is chained to this 2s growth. Worms2 copies Worms' current scale before it appears,
		// so both grow in step.
		Worms.transform.DOScale (0.67f, 2f).OnComplete (Boom);
		Worms2.transform.localScale = Worms.transform.localScale;
		Worms2.SetActive (true);
		Worms2.transform.DOScale (0.67f, 2f);
	}
	void Boom(){
		DOTween.To (() => sound.volume, x => sound.volume = x, 0, 2f);
		sound2.Play ();
		Cs.gameObject.SetActive (true);
		Worms.SetActive (false);
		Worms2.SetActive (false);
		// SetOptions(true) tweens only alpha, so each renderer keeps its RGB and fades out over 1s
		// after a 1s wait.
		DOTween.To (() => Crends[0].color, x => Crends[0].color = x, new Color (0,0,0,0), 1).SetDelay (1f).SetOptions(true);
		// Locals bind each lambda to the renderer held now instead of re-reading the array on
		// every tween update.
		SVGImporter.SVGRenderer c2 = Crends [1];
		DOTween.To (() => c2.color, x => c2.color = x, new Color (0,0,0,0), 1).SetDelay (1f).SetOptions(true);
		SVGImporter.SVGRenderer c3 = Crends [2];
		DOTween.To (() => c3.color, x => c3.color = x, new Color (0,0,0,0), 1).SetDelay (1f).SetOptions(true);
		SVGImporter.SVGRenderer c4 = Crends [3];
		DOTween.To (() => c4.color, x => c4.color = x, new Color (0,0,0,0), 1).SetDelay (1f).SetOptions(true);
		SVGImporter.SVGRenderer c5 = Crends [4];
		DOTween.To (() => c5.color, x => c5.color = x, new Color (0,0,0,0), 1).SetDelay (1f).SetOptions(true);
		SVGImporter.SVGRenderer c6 = Crends [5];
		DOTween.To (() => c6.color, x => c6.color = x, new Color (0,0,0,0), 1).SetDelay (1f).SetOptions(true);
		SVGImporter.SVGRenderer c7 = Crends [6];
		DOTween.To (() => c7.color, x => c7.color = x, new Color (0,0,0,0), 1).SetDelay (1f).SetOptions(true);
		SVGImporter.SVGRenderer c8 = Crends [7];
		DOTween.To (() => c8.color, x => c8.color = x, new Color (0,0,0,0), 1).SetDelay (1f).SetOptions(true);
		B1.gameObject.SetActive (true);
		B2.gameObject.SetActive (true);
		// Two tweens share each scale. The delayed shrink starts exactly when the 0.25s growth to
		// 30 ends.
		B1.DOScale (30, 0.25f);
		B2.DOScale (30, 0.25f);
		B1.DOScale (0, 2f).SetDelay (0.25f);
		B2.DOScale (0, 2f).SetDelay (0.25f);
		Cs.DORotate (new Vector3 (0, 0, 360), 2f, RotateMode.FastBeyond360).SetEase(Ease.Linear).SetLoops (-1, LoopType.Incremental);
		pixelto.SetActive (true);
		// Shake for 1s with strength 0.5, vibrato 1 and randomness 0.
		Camera.main.DOShakePosition (1f, 0.5f, 1, 0f);
	}
}
public class Level48_AutoMover : MonoBehaviour {
private SimpleMoverXY_script playermover;
	public BoxCollider2D box;
	/// <summary>
	/// Counts player entries: 0 before the first, 1 after the move starts, 2 after the move is
	/// stopped. Entries after that are ignored.
	/// </summary>
	private int c;
	public float Y;
	public float time;
	void Start () {
		playermover = FindObjectOfType<SimpleMoverXY_script> ();
		// The trigger starts 8.84 units above this object. After the first entry it moves to
		// -0.57, so the second entry happens at a different place.
		box.offset = new Vector2 (0, 8.84f);
	}
	void OnTriggerEnter2D(Collider2D col){
		if (c != 2) {
			if (col.name == "PlayerBody") {
				if (c == 0) {
					c++;
					Act1 ();
					box.offset = new Vector2 (0, -0.57f);
				} else {
					c++;
					// Killing the player's tweens stops the OutExpo move wherever it has reached.
					playermover.transform.DOKill ();
				}
			}
		}
	}
	void Act1(){
		playermover.nonControll (true);
		playermover.transform.DOMoveY (Y, time).SetEase (Ease.OutExpo);
	}
}
/// <summary>
/// Objects[i] activates after times[i] seconds, so times needs at least as many entries as Objects.
/// </summary>
public class Level48_Stager : MonoBehaviour {
public GameObject[] Objects;
	public float[] times;
	public float pixelinDelay;
	private Transform pixelin;
	public Transform r1;
	public Transform r2;
	public float recTime;
	public float recDelay;
	public Transform TL;
	public Transform TR;
	public AudioSource sound;
	void Start () {
		for (int i = 0; i < Objects.Length; i++) {
			StartCoroutine (StagerIE (i));
		}
		pixelin = FindObjectOfType<Pixelin> ().transform;
		pixelin.position = new Vector3 (9, -6.25f, 7.5f);
		// Pixelin is placed below its spot and rises 1.75 units after pixelinDelay.
		pixelin.DOMoveY (-4.5f, 1f).SetDelay (pixelinDelay);
		r1.DOMoveX (1.5f, 2f).SetDelay (recTime).SetEase (Ease.Linear).OnStart(Audio1);
		r2.DOMoveX (16.5f, 2f).SetDelay (recTime).SetEase (Ease.Linear);
		// The second move of each rectangle starts recDelay after the first. Both runs use the
		// same AudioSource.
		r1.DOMoveX (-4.5f, 2f).SetDelay (recTime+recDelay).OnStart(Audio2);
		r2.DOMoveX (22.5f, 2f).SetDelay (recTime+recDelay);
		// TL and TR finish at 99% of recDelay, just before the second rectangle move. For example,
		// with recTime 1 and recDelay 3 they arrive at 3.97s, then Action1 parents them to r1/r2
		// so they ride along from 4s.
		TL.DOMoveX (2.81f, recDelay*99/100).SetDelay (recTime).SetEase (Ease.Linear).OnComplete(Action1);
		TR.DOMoveX (15.182f, recDelay*99/100).SetDelay (recTime).SetEase (Ease.Linear);

	}
	/// <summary>
	/// Restarts the source at 0.3 volume, then fades it to 0 over 0.5s after 2s. Audio2 does the
	/// same for the second move.
	/// </summary>
	void Audio1(){
		sound.volume = 0.3f;
		sound.Play ();
		DOTween.To (() => sound.volume, x => sound.volume = x, 0, 0.5f).SetDelay (2f);
	}
	void Audio2(){
		sound.volume = 0.3f;
		sound.Play ();
		DOTween.To (() => sound.volume, x => sound.volume = x, 0, 0.5f).SetDelay (2f);
	}
	void Action1(){
		TL.transform.parent = r1.transform;
		TR.transform.parent = r2.transform;
	}
	void Update () {
		
	}
	IEnumerator StagerIE(int num){
		yield return new WaitForSeconds (times [num]);
		Objects [num].SetActive (true);
	}
}
public class Level48_Stars : MonoBehaviour {
	public string name1;
	public string name2;
	public Vector3 scale;
	public float time;
	public float delay;
	public Ease es;
	void Start () {
		// Forces the target z scale to 1 so the scale tween leaves depth unchanged.
		scale = new Vector3 (scale.x, scale.y, 1);
	}

	void OnTriggerEnter2D(Collider2D col){
		if (col.name == name1) {
			// GetComponentInParent checks the collider's own object first, and every GameObject
			// has a Transform, so this scales the touching object itself.
			col.GetComponentInParent<Transform> ().DOScale (scale, time).SetDelay(delay).SetEase(es);
		}
		if (col.name == name2) {
			col.GetComponentInParent<Animation> ().Play ();
		}
		if (col.name == "Line") {
			SVGImporter.SVGRenderer sprite = col.GetComponentInParent<SVGImporter.SVGRenderer> ();
			// Alpha-only fade to transparent over 1s.
			DOTween.To (() => sprite.color, x => sprite.color = x, Color.clear, 1)
				.SetOptions(true);
		}
	}
}
public class Level49_MoonStages : MonoBehaviour {
	public Transform Moon;
	public Transform pointer;
	/// <summary>
	/// Multiplier on the mapped angle. It stays 1 in the shown code.
	/// </summary>
	private float delta2 = 1;
	public CircleCollider2D trigger;
	int num;
	private Transform player;
	private float delta1;
	float deltaDistance;
	float deltaAngle;
	private float dist;
	public Transform Moon2;
	public AnimationCurve AngleCurve;
	public AnimationCurve MoveCurve;
	void Start () {
		player = FindObjectOfType<SimpleMoverXY_script> ().transform;
		delta1 = Moon.eulerAngles.z;
		deltaAngle = 35;
		deltaAngle = delta1 - 100;
		deltaDistance = Vector3.Distance (player.position, pointer.position);
	}
	void Update () {
		if (num < 2) {
			dist = Vector3.Distance (player.position, pointer.position);
			// This equals deltaAngle*(1 - d/deltaDistance). It is 0 at the stage's starting
			// distance and deltaAngle when the player reaches the pointer. For example, with
			// deltaAngle 50 at half the distance it gives 25. d of 0 gives an infinite quotient
			// and so exactly deltaAngle.
			dist = deltaAngle-deltaAngle / (deltaDistance / (dist));
			// Since deltaAngle is delta1 minus a target, the moon turns from delta1 toward that
			// target (100°, then 80°). Once z is at or below 90 it is pinned to 90.
			if (Moon.eulerAngles.z > 90) {
				Moon.eulerAngles = new Vector3 (0, 0, delta1 - delta2 * (dist));
			} else {
				Moon.eulerAngles = new Vector3 (0, 0, 90);
			}
		} else if (num < 3) {
			dist = Vector3.Distance (player.position, pointer.position);
			dist = deltaAngle-deltaAngle / (deltaDistance / (dist));
			// The third stage drives Moon2 through the curves with the same 0-to-deltaAngle value
			// scaled by 1/10. x is measured back from 18.7.
			Moon2.eulerAngles = new Vector3 (0, 0, AngleCurve.Evaluate (dist/10));
			Moon2.position = new Vector3 (18.7f-MoveCurve.Evaluate (dist/10), 0, 0);
		}
	}
	/// <summary>
	/// Each player entry advances num, moves the pointer and trigger to the next target, and
	/// re-bases delta1 and deltaDistance on the current angle and distance, so the mapping restarts
	/// at zero from where the player stands.
	/// </summary>
	void OnTriggerEnter2D(Collider2D col){
		if (col.name == "PlayerBody") {
			switch (num) {
			case 0:
				num++;
				pointer.position = new Vector3 (17f, -2.44f, 0);
				trigger.offset = new Vector2 (17, -2.44f);
				delta1 = Moon.eulerAngles.z;
				deltaAngle = delta1 - 80;
				deltaDistance = Vector3.Distance (player.position, pointer.position);
				break;
			case 1:
				num++;
				pointer.position = new Vector3 (1f, -2.44f, 0);
				trigger.offset = new Vector2 (2.17f, -2.44f);
				delta1 = Moon.eulerAngles.z;
				deltaAngle = delta1 - 67.5f;
				deltaDistance = Vector3.Distance (player.position, pointer.position);
				break;
			case 2:
				num++;
				// After the last stage Update no longer moves either moon. Moon2 turns to 90, then
				// hides while Moon turns to 135.
				Moon2.DORotate (new Vector3 (0,0,90), 1f).SetEase(Ease.Linear).OnComplete(OnComplete1);
				break;
			}
		}
	}
	void OnComplete1()
	{
		Moon2.gameObject.SetActive (false);
		Moon.DORotate (new Vector3 (0, 0, 135), 1f, RotateMode.FastBeyond360).SetEase (Ease.Linear);
	}
}
public class Level50_BallonBoom : MonoBehaviour {
public SVGImporter.SVGRenderer balloon1;
	public SVGImporter.SVGRenderer balloon2;
	public GameObject[] anims;
	public AudioSource sound;
	void Start () {
		
	}
	void Update () {
		
	}
	public void Boom(){
		sound.Play ();
		balloon2.enabled = false;
		foreach (GameObject o in anims) {
			o.SetActive (true);
		}
		balloon1.color = new Color (0, 0, 0, 0.5f);
		// A full-color tween, not alpha-only. It goes from half-transparent black to fully clear.
		DOTween.To (() => balloon1.color, x => balloon1.color = x, new Color (0, 0, 0, 0f), 1f);
	}
}
public class Level50_DownCirc : MonoBehaviour {
private bool gone;
	void Start () {
		
	}
	void OnTriggerEnter2D(Collider2D col){
		// gone makes the explosion happen once, even if more "Wall" contacts arrive in the same
		// frame.
		if (!gone && col.name == "Wall") {
			gone = true;
			gameObject.BroadcastMessage ("Explode", SendMessageOptions.DontRequireReceiver);
			gameObject.SetActive (false);
		}
	}
	void Update () {
		
	}
}
public class Level50_Lever : MonoBehaviour {
public float time;
	private float scaleStep;
	public GameObject baloon;
	public float delay;
	private bool  done;
	private int step;
	private float timer;
	public Transform[] movetoChilds1;
	public Transform movetoChild2;
	private float startScale;
	public Transform grey;
	public GameObject red;
	public CircleCollider2D coll;
	private bool entered;
	private bool  canEnter;
	public float size;
	Collider2D pixelcol;
	public AudioSource bowlSound;
	void Start () {
		pixelcol = GameObject.Find("Pixelin").GetComponent<Collider2D>();
		pixelcol.enabled = false;
		coll.radius = 0.14f;
		timer = time;
		startScale = grey.localScale.x;
		// Growth per second of player stay. For example, size 2, startScale 1 and time 4 give
		// 0.25, so 4 seconds add 1.0.
		scaleStep = (size - startScale) / time;
	}
	IEnumerator CanIE(){
		yield return new WaitForSeconds (1f);
		canEnter = true;
		coll.radius = 0.88f;
	}
	void OnTriggerEnter2D(Collider2D col){
		// The first trigger entry from any collider starts the lever sequence, once. Player entry
		// only counts after CanIE has waited one second and widened the collider.
		if (!canEnter && step == 0) {
			step = 1;
			Step1 ();
			StartCoroutine (CanIE ());
		}
		// The entry that ran Step1 can't pass here because canEnter is still false. Only a later
		// player entry, after CanIE widens the collider, shows the red marker.
		if (!entered && canEnter) {
			if (col.name == "PlayerBody") {
				entered = true;
				red.transform.localScale = Vector3.zero;
				red.SetActive (true);
				red.transform.DOScale (0.4745115f, 1).SetEase(Ease.OutExpo);
			}
		}
	}
	void OnTriggerStay2D(Collider2D col){
		// Contains("Player") is broader than the exact "PlayerBody" match used on entry.
		if (col.name.Contains ("Player")) {
			if (!done && entered) {
				if (timer > 0) {
					timer -= Time.deltaTime;
					// scaleStep is per second, so scaling by deltaTime makes growth frame-rate
					// independent. z is left alone.
					grey.localScale += new Vector3 (scaleStep, scaleStep, 0) * Time.deltaTime;
				} else {
					Step2 ();
					done = true;
					grey.GetComponentInChildren<SVGImporter.SVGRenderer> ().color = Color.red;
					grey.DOScale (startScale, 0.5f);
					// Two linear vertical shakes: 3s now, then 4.5s starting after 0.5s.
					iTween.ShakePosition (Camera.main.gameObject, iTween.Hash ("time", 3, "easetype", iTween.EaseType.linear, "y", 0.05f));
					iTween.ShakePosition (Camera.main.gameObject, iTween.Hash ("time", 4.5, "delay", 0.5f, "easetype", iTween.EaseType.linear, "y", 0.05f));
				}
			}
		}
	}
	void Step1(){
		foreach (Transform o in movetoChilds1) {
			o.SendMessage ("go", SendMessageOptions.DontRequireReceiver);
		}
		transform.DOMoveY (-1.33f, 2).OnComplete (SecondPlace);
		bowlSound.Play ();
		StartCoroutine (BalooIE ());
	}
	IEnumerator BalooIE(){
		yield return new WaitForSeconds (delay);
		baloon.GetComponent<Animation>().Play ();
	}
	/// <summary>
	/// Runs when the 2s drop ends. It clears done and gives one more second of stay to reach size
	/// from the current scale. For example, grey at 1.4 with size 2 gives a step of 0.6 per second.
	/// </summary>
	void SecondPlace(){
		done = false;
		timer = 1;
		startScale = grey.localScale.x;
		scaleStep = (size - startScale) / 1;
	}
	void Step2(){
		bowlSound.Stop ();
		// Stop then Play restarts the bowl sound from the start.
		bowlSound.Play ();
		pixelcol.enabled = true;
		movetoChild2.SendMessage ("go", SendMessageOptions.DontRequireReceiver);
	}
}
