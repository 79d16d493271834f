/*
 * Runs a scripted intro sequence. Start takes control away from the player, shows only the first
 * renderer, zooms the camera in, hides the backgrounds and plays the Animation. NextAnimation
 * steps through renderers and clips "Cubanimus_N" in order, and the PlaySound methods pick clips
 * onto two audio sources. EndLastAnimation starts value tweens that fade the overlay and
 * backgrounds, move and zoom the camera, and slide the lines apart. When the zoom ends, control
 * goes back to the player.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class Cubanimes : MonoBehaviour {

	/// <summary>
	/// Needs at least 15 entries. Index 0 is visible at start, and index 14 is the final frame that
	/// update1 fades out.
	/// </summary>
	public SVGImporter.SVGRenderer[] rends;
	public SpriteRenderer black;
	public SpriteRenderer[] backs;

	int count=0;

	public float time1;
	public float time2;
	public float time3;
	public float time4;

	public float delay1;
	public float delay2;
	public float delay3;
	public float delay4;

	public iTween.EaseType es1;
	public iTween.EaseType es2;
	public iTween.EaseType es3;
	public iTween.EaseType es4;

	bool done=false;

	float camSize;
	public SimpleMoverXY_script playerMover;

	Animation animus;
	/// <summary>
	/// One-based step counter. rends[animusNum-1] is the visible renderer.
	/// </summary>
	int animusNum = 1;

	public AudioClip[] clips;
	public AudioClip[] hitClips;

	public AudioSource audioS1;
	public AudioSource audioS2;

	public RectTransform lines1;
	public RectTransform lines2;

	void Start () {
		
		camSize = FindObjectOfType<CameraResizer> ().getSize ();

		playerMover = FindObjectOfType<SimpleMoverXY_script> ();
		playerMover.nonControll (true);


			// Starts at 1, so rends[0] stays enabled as the first frame.
			for(int i = 1; i < 15; i++){
				rends [i].enabled = false;
			}


		// Matches the start value of the zoom in valueTo_4, so the zoom begins without a jump.
		Camera.main.orthographicSize = 1.79f;
		Camera.main.transform.position -= new Vector3 (8.9f,0,0);

		foreach (SpriteRenderer r in backs) {
			r.color= new Color(1,1,1,0);
		}

		animus = GetComponent<Animation> ();



		animus.Play ();

		//Pause the Game
		GameManager.Instance.DelayPause(18);
	}

	void valueTo_1(){
		iTween.ValueTo ( gameObject, iTween.Hash ( "time"      , time1, "delay" , delay1, "easetype", es1, "from", 1f, "to", 0f, "onupdate" , "update1" ));
	}
	void valueTo_2(){
		iTween.ValueTo ( gameObject, iTween.Hash ( "time"      , time2, "delay" , delay2, "easetype", es2, "from", 0f, "to", 1f, "onupdate" , "update2" ));
	}

	void valueTo_3(){
		iTween.ValueTo ( gameObject, iTween.Hash ( "time"      , time3, "delay" , delay3, "easetype", es3, "from", 0.1f, "to", 9, "onupdate" , "update3" ));
	}

	void valueTo_4(){
		// Calling this also starts the line tween and the music coroutine, so all three begin
		// together.
		iTween.ValueTo ( gameObject, iTween.Hash ( "time"      , time4, "delay" , delay4, "easetype", es4, "from", 1.79f, "to", camSize, "onupdate" , "update4", "oncomplete" , "onComplete4" ));
		valueTo_5 ();
		StartCoroutine (startMusicIE ());
	}
	/// <summary>
	/// Reuses time1 for its duration and starts 3 seconds after the zoom's delay.
	/// </summary>
	void valueTo_5(){
		// This adds offset to the lines each update instead of setting a position, so the total
		// offset depends on how many updates run, not just on the final 0.3.
		iTween.ValueTo ( gameObject, iTween.Hash ( "time"      , time1, "delay" , delay4+3, "easetype", es4, "from", 0, "to", 0.3f, "onupdate" , "update5" ));
	}

	void update1(float a){
		black.color = new Color (0, 0, 0, a);
		rends [14].color = new Color (1,1,1,a);
	}
	void update2(float a){
		foreach (SpriteRenderer r in backs) {
			r.color= new Color(1,1,1,a);
		}
	}
	/// <summary>
	/// Sets an absolute position with y 0 and z -50, which replaces the offset Start applied.
	/// </summary>
	void update3(float x){
		Camera.main.transform.position = new Vector3 (x, 0, -50);
	}
	void update4(float size){
		Camera.main.orthographicSize = size;
	}
	void update5(float offset){
		lines1.localPosition = lines1.localPosition + new Vector3 (0, offset, 0);
		lines2.localPosition = lines2.localPosition - new Vector3 (0, offset,0);
	}

	/// <summary>
	/// Reached through the "oncomplete" name in valueTo_4, and undoes the nonControll(true) from
	/// Start.
	/// </summary>
	void onComplete4(){
		playerMover.nonControll (false);
	}
	//Start Music
	IEnumerator startMusicIE(){
		// Music starts 3 seconds after valueTo_4 runs.
		yield return new WaitForSeconds (3);
		FindObjectOfType<Music_Controller> ().StartGameMusic (3);
	}

	public void NextAnimation(){
		// For example, from animusNum 1 this hides rends[0], shows rends[1] and plays
		// "Cubanimus_2".
		rends [animusNum-1].enabled = false;
		animusNum++;
		rends [animusNum-1].enabled = true;
		animus.clip = animus.GetClip ("Cubanimus_"+animusNum);
		animus.Play ();
	}

	public void EndLastAnimation(){
		rends [0].enabled = false;
		// update1 starts at alpha 1, so this frame appears fully and then fades with the black
		// overlay.
		rends [14].enabled = true;
		valueTo_1 ();
		valueTo_2 ();
		valueTo_3 ();
		valueTo_4 ();
		transform.localScale= new Vector3 (2,2,1);
		done = true;
	}

	/// <summary>
	/// audioS1 plays entries from clips, and audioS2 plays hitClips at volume 1; PlaySound6 is the
	/// exception and puts clips[3] on audioS2.
	/// </summary>
	public void PlaySound1 (){
		audioS1.clip = clips [0];
		audioS1.Play ();
	}
	public void PlaySound2 (){
		audioS1.clip = clips [1];
		audioS1.Play ();
	}
	public void PlaySound3 (){
		audioS2.clip = hitClips [0];
		audioS2.volume = 1;
		audioS2.Play ();
	}
	public void PlaySound4 (){
		audioS1.clip = clips [0];
		audioS2.clip = hitClips [1];
		audioS2.volume = 1;
		audioS1.Play ();
		audioS2.Play ();
	}
	public void PlaySound4_2 (){
		audioS1.clip = clips [0];
		audioS2.clip = hitClips [2];
		audioS2.volume = 1;
		audioS1.Play ();
		audioS2.Play ();
	}
	public void PlaySound5 (){
		audioS2.clip = hitClips [3];
		audioS2.volume = 1;
		audioS2.Play ();
	}
	public void PlaySound5_g1 (){
		audioS1.clip = clips [0];
		audioS1.Play ();
	}
	public void PlaySound5_g2 (){
		audioS1.clip = clips [1];
		audioS1.Play ();
	}
	public void PlaySound6 (){
		audioS2.clip = clips [3];
		audioS2.Play ();
	}
}
