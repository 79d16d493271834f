/*
 * Runs the persistent game controller: it survives scene loads, handles pausing, turns taps on 2D
 * button colliders into actions, and drives the level-end, death and ad flow. Outside the menu
 * scene, Update calls CheckButtons every frame. CheckButtons dims a pressed button and runs its
 * action on release only if the release lands on the same collider. OnLevelWasLoaded clears the
 * per-level flags and looks up the player and camera again after each load. Pause and Resume
 * switch Time.timeScale between 0 and 1 and notify child objects through BroadcastMessage.
 * FadeDone, GoNext and the ad callbacks decide whether the next level loads directly or after an
 * ad.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Audio;
using System.Collections;
using SVGImporter;
using DG.Tweening;

using UnityEngine.SocialPlatforms;

using System;


using System.Collections.Generic;



public class GameManager : MonoBehaviour
{
    /////////////////////
    /// Variables
    /////////////////////

	private bool pause;							//Pause Switch
	private GameObject playerObject;			//Player's robot
	private Camera cameraObject;				//The main camera object
	public AudioSource buttonSound;				//Sound for buttons
    public AudioSource nextButtonSound;         //Sound for buttons
    public AudioSource deathSound;				//Sound for when the player robot dies
    /// <summary>
    /// Renderer of the button currently held down. CheckButtons dims it on press and restores it on
    /// release.
    /// </summary>
    private SVGRenderer sprite;					//The SVG Image of buttons

    /// <summary>
    /// Copied into MenuManager.soundMuted by MuteSounds, so the setting is reapplied on every
    /// non-menu load.
    /// </summary>
    public bool soundMuted;						//Mute or not mute
    public bool musicMuted;

    private Music_Controller musicController;	//The script in charge of the music

	public GameObject pauseUI;					//The Pause menu
    public GameObject soundMuter;				//Mute and unmute buttons
    public GameObject musicMuter;
    public GameObject soundUnMuter;
    public GameObject musicUnMuter;
    public GameObject gallery;                  //Reference to gallery
    public Gallery _gallery;
    public MyAdsManager myADS;
    /// <summary>
    /// Set by OnLevelEnd and cleared on each non-menu load. While it is set, OnApplicationPause
    /// restarts time on return even if pause is set.
    /// </summary>
    private bool onend;						    //Check if the level has ended
    /// <summary>
    /// Collider under the pointer when the press began. A release triggers a button only if it hits
    /// this same collider, and the field is cleared after every release.
    /// </summary>
    private Collider2D catchedObject = new Collider2D();	//the object that the user pushes down
    /// <summary>
    /// Set by FadeDone and consumed by GoNext, so a second GoNext before the next FadeDone does
    /// nothing.
    /// </summary>
    private bool adTime = false;                //This boolean is to make the goNext function get called only ONCE
    /// <summary>
    /// True while a level is being played. OnApplicationPause sends analytics only while this is
    /// true, and leaving for the menu or finishing a level clears it.
    /// </summary>
    private bool sendInfo = false;
    /// <summary>
    /// Flips on each pause past level 8 and starts false, so the interstitial shows on the second,
    /// fourth, and later even-numbered pauses.
    /// </summary>
    private bool pauseAd;
    private bool galleryAd;
    public bool canGoNextLevel;
    /// <summary>
    /// Cleared for a set time by DelayPause, during which neither Escape nor the Pause button can
    /// pause.
    /// </summary>
    private bool canPause = true;   //Pausing the game can be paused
    private adScene _adscene;
    private static Dictionary<string, int> sq;



	private static GameManager instance = null;	// Game Instance Singleton
    /// <summary>
    /// Raised with LevelLoader.current when the NextLvl button is released. AchievementManager
    /// attaches EndLevel here.
    /// </summary>
    public static event NextLevelDelegate NextLevelEvt;
    public delegate void NextLevelDelegate(int lvl);

	/////////////////////
	/// Inicialization
	/////////////////////

	public static GameManager Instance
	{
		get { return instance; }
	}

	void Awake()
	{
        Application.targetFrameRate = 60;
		//if there is already an instance of this we remove it
		if (instance != null && instance != this)
        {
			// A GameManager arriving with a newly loaded scene removes itself, leaving the
			// instance that was created first.
			Destroy(gameObject);
			return;
		}

		instance = this;
	}


    void Start()
    {
        DontDestroyOnLoad(gameObject);
        // MuteSounds and MuteMusic rely on this controller, which is looked up among the children
        // once, in Start.
        musicController = GetComponentInChildren<Music_Controller>();
        myADS = FindObjectOfType<MyAdsManager>();
    }


	///////////////////////
	/// When scene is LOADED
	///////////////////////

	void OnLevelWasLoaded(int level)
    {
	    // Any scene other than the menu clears the pause and level flags, so the new scene starts
	    // unpaused and with no pending GoNext.
	    if(Application.loadedLevelName != "menu" ){
			pause = false;
			onend = false;
            adTime = false;

            // The ad scene has no player, so it caches adScene and resumes to bring time scale
            // back to 1. Other scenes start an analytics count and look up the object named
            // Player.
            if(Application.loadedLevelName == "adScene"){
                _adscene = FindObjectOfType<adScene>();
                    Resume();
            }else{
                sendInfo = true;
                MyAnalyticsManager.Instance.StartCount();
                playerObject = GameObject.Find("Player");
            }
            cameraObject = Camera.main;
			// Reapplies the sound setting from MenuManager to every AudioSource in the newly
			// loaded scene.
			MuteSounds(MenuManager.soundMuted);
		}else{
            // Resuming on the menu restores time scale even when the menu was reached from a
            // paused game.
            Resume();
		}

	}

	/////////////////////
	/// Mute
	/////////////////////

	public void MuteSounds(bool bull){
		// Every AudioSource found in the scene gets the same mute value, and the separate music
		// setting is then reapplied through the music controller.
		soundMuted = bull;
		MenuManager.soundMuted = bull;
        foreach (AudioSource sound in FindObjectsOfType<AudioSource>())
        {
            sound.mute = bull;                               
        }
        musicController.mute(musicMuted);
	}

	/// <summary>
	/// Changes only the music. Other sounds keep their current mute state.
	/// </summary>
	public void MuteMusic(bool bull)
    {
		musicMuted = bull;
		MenuManager.musicMuted = bull;
		musicController.mute(bull);
	}

    /////////////////////
    /// Main Update
    /// /////////////////

    void Update () {
        if (Application.loadedLevelName != "menu") {


				CheckButtons ();
                // Escape is the Android back key. In the ad scene it returns to the menu. In other
                // scenes except the three level-55 variants, it pauses, closes the gallery if it
                // is open over the pause menu, or resumes.
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    if (Application.loadedLevelName == "adScene")
                    {
                        sendInfo = false;
                        MenuManager.clickAble = true;
                        Application.LoadLevelAsync("menu");
                        DisableAdButton();
                    }
                    else if (Application.loadedLevelName != "elevel55" && Application.loadedLevelName != "level55" && Application.loadedLevelName != "hlevel55")
                    {
                        if (!pauseUI.activeSelf)
                        {
                            if (canPause && pause == false) Pause();
                        }
                        else if (gallery.activeSelf)
                        {
                            gallery.SetActive(false);
                        }
                        else {
                            Resume();
                            MyAnalyticsManager.Instance.TimeResume();
                        }
                    }
                }
            
        }



	}

	/// <summary>
	/// Sets the pause flag without touching time scale, the UI or the player. Because both Escape
	/// and the Pause button check this flag, they can no longer pause.
	/// </summary>
	public void pseudoPause(){
		pause = true;
	}

	///////////////////////
	/// Pause and Resume
	///////////////////////

	private void Pause(){
        // The bypass message goes out before the pause check, so children receive it even when the
        // game is already paused.
        BroadcastMessage("bypass");
        if (!pause)
        {
            // Only one button of each mute or unmute pair is active, chosen to match the current
            // setting.
            if (soundMuted)
            {
                soundUnMuter.SetActive(true);
                soundMuter.SetActive(false);
            }
            else {
                soundUnMuter.SetActive(false);
                soundMuter.SetActive(true);
            }

            if (musicMuted)
            {
                musicUnMuter.SetActive(true);
                musicMuter.SetActive(false);
            }
            else {
                musicUnMuter.SetActive(false);
                musicMuter.SetActive(true);
            }

            MyAnalyticsManager.Instance.TimePause();

            pause = true;
			pauseUI.SetActive (true);

			if(LevelLoader.current > 8) {
				if(pauseAd) myADS.ShowInterstitial();
				pauseAd = !pauseAd;
			}

			// Setting time scale to 0 freezes physics and scaled timers, and the player's controls
			// are turned off as well.
			Time.timeScale = 0;

			playerObject.GetComponent<SimpleMoverXY_script> ().nonControll();
		}
	}

	private void Resume(){
        BroadcastMessage("unbypass");
		Time.timeScale = 1f;
		pause = false;
		pauseUI.SetActive (false);
        // Guards scenes where the player object was never found or has already been destroyed,
        // such as the menu and ad scenes.
        if(playerObject != null) {
			playerObject.GetComponent<SimpleMoverXY_script> ().nonControll (false);
			playerObject.GetComponent<SimpleMoverXY_script> ().Stop ();
		}
	}

	private bool isPause(){
		return pause;
	}

	/// <summary>
	/// Buttons are colliders tagged Button. A press dims the button and plays a click, and the
	/// action runs on release only if the same collider is still under the pointer.
	/// </summary>
	void CheckButtons() {
		Vector2 touchPosition;
        Collider2D hitCollider = new Collider2D();
		//when the player pushes down on a button


		if (Input.GetMouseButtonDown(0))
        {
            touchPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
			touchPosition = new Vector2(Camera.main.ScreenToWorldPoint (Input.mousePosition).x, Camera.main.ScreenToWorldPoint (Input.mousePosition).y);

            // Layer mask 1 limits the hit test to colliders on the Default layer.
            hitCollider = Physics2D.OverlapPoint (touchPosition, 1);
			if (hitCollider != null && hitCollider.tag == "Button"){



            	catchedObject = Physics2D.OverlapPoint (touchPosition, 1);
			    sprite = hitCollider.GetComponentInChildren<SVGRenderer>();

			    // Color32(255,255,255,140) converts to a Color of about (1,1,1,0.55). Subtracting
			    // it dims the sprite, and the matching addition on release restores it.
			    if(sprite != null) sprite.color -= new Color32(255,255,255,140);
                // NextLvl plays its own sound on release, and UnMuteSound plays the click only
                // after sound has been unmuted, so neither plays one here.
                if (hitCollider.name != "NextLvl" && !hitCollider.name.Contains("MuteSound"))
                {

                    // Pause plays its click even while DelayPause blocks the pause itself. A Pause
                    // tap while already paused plays nothing.
                    if (hitCollider.name.Contains("Pause") && pause == false)
                    {
                        if(canPause) Pause();
                        buttonSound.Play();
                    }
                    else if(!hitCollider.name.Contains("Pause"))
			    	    buttonSound.Play();

                }

			}

		}

		if(Input.GetMouseButtonUp(0)){

			//reset any button back to normal if player released the button
			if(catchedObject != null && sprite != null){
				sprite.color += new Color32(255,255,255,140);
			}

			touchPosition = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			touchPosition = new Vector2(Camera.main.ScreenToWorldPoint (Input.mousePosition).x, Camera.main.ScreenToWorldPoint (Input.mousePosition).y);

            hitCollider = Physics2D.OverlapPoint (touchPosition, 1);
            
            // A release over a different collider, or over nothing, cancels the press without
            // running any action.
            if (hitCollider != null && hitCollider == catchedObject)
            {
						
			    switch (hitCollider.name) {
			    case "Resume":
				    
				    //Hide Menu
				    Resume ();
                    MyAnalyticsManager.Instance.TimeResume();

				    break;
			    // Menu and Levels both send analytics, stop background reporting, destroy the
			    // player and load the menu, and Levels also clears MenuManager.menu. Time scale is
			    // reset because these buttons can be pressed while the game is paused.
			    case "Menu":
                        MyAnalyticsManager.Instance.SendInformation();
                        sendInfo = false;
                        MenuManager.clickAble = true;
					    playerObject.GetComponentInChildren<Player_Script>().Liquidate();
					
					    Application.LoadLevelAsync ("menu");
					    Time.timeScale = 1f;
                    
			    		break;
			    case "Levels":
					    //Play Campaign
                        MyAnalyticsManager.Instance.SendInformation();
                        sendInfo = false;
                        MenuManager.clickAble = true;
					    MenuManager.menu = false;
					    playerObject.GetComponentInChildren<Player_Script>().Liquidate();
                
					    Application.LoadLevelAsync ("menu");
					    Time.timeScale = 1f;
				    
				    break;

			    case "MuteSound":
				    MuteSounds (true);
				    soundUnMuter.SetActive(true);
				    soundMuter.SetActive(false);
				    break;
			    case "MuteMusic":
				    MuteMusic (true);
				    musicUnMuter.SetActive(true);
				    musicMuter.SetActive(false);
				    break;
			    case "UnMuteSound":
				    MuteSounds (false);
				    soundUnMuter.SetActive(false);
				    soundMuter.SetActive(true);
                    buttonSound.Play();
                    break;
			    case "UnMuteMusic":
				    MuteMusic (false);
				    musicUnMuter.SetActive(false);
				    musicMuter.SetActive(true);
				    break;
			    case "Leaderboard":
				    
                    // Without a sign-in, Leaderboard and Achievements start authentication instead
                    // of opening the UI. The player has to tap again once it succeeds.
                    if(AchievementManager.logged)
                    {
                        Services.Show_Leaderboard ();
                    }
                    else
                    {
                        AchievementManager.Instance.AuthGoogle();
                    }
					    
				    break;
			    case "Achievements":
				    if(AchievementManager.logged){
					    Social.ShowAchievementsUI ();
				    }else{
                        AchievementManager.Instance.AuthGoogle();
                    }

						
				    break;
			    case "NextLvl":
                    // Subscribers get the finished level number first. Then the button's act
                    // handler runs, its sound plays and the camera's endLevel starts.
                    if(NextLevelEvt != null)
                        NextLevelEvt(LevelLoader.current);
				    hitCollider.SendMessage("act",SendMessageOptions.DontRequireReceiver);
				    nextButtonSound.Play ();
                    FindObjectOfType<CameraController>().endLevel();
				    break;
			    case "NextLvl0":
					hitCollider.SendMessage("act",SendMessageOptions.DontRequireReceiver);
				    break;
			    case "Facebook":
				    Services.FB_Open_Page ("FACEBOOK_PAGE_ID", "FACEBOOK_PAGE_ID");
				    break;
			    case "Twitter":
				    Services.TW_Open_Page ("TWITTER_ACCOUNT_ID", "TWITTER_ACCOUNT_ID");
				    break;
			    case "RateUs":
				    Application.OpenURL ("https://play.google.com/store/apps/details?id=com.jalrotra.cubway");
				break;

			case "Rate_Never":
				FindObjectOfType<LevelEnd>().pressedNo();
				break;
			case "Rate_Yes":
				FindObjectOfType<LevelEnd>().pressedYes();
				Application.OpenURL ("https://play.google.com/store/apps/details?id=com.jalrotra.cubway");
				break;
			case "Rate_Later":
				FindObjectOfType<LevelEnd>().pressedLater();
				break;
                case "G_RED":
                    _gallery.MakeRed();
                    break;
                case "G_BACK":
				    gallery.SetActive(false);
                    break;
                case "G_CALL":
				gallery.SetActive(true);
				// Past level 8, an interstitial accompanies every second gallery opening, counted
				// by isGalleryAd.
				if(LevelLoader.current > 8 && isGalleryAd()) {
					myADS.ShowInterstitial();
					}
                break;
                case "G_DOWN":
                    _gallery.GODOWN();
                    break;
                case "G_UP":
                    _gallery.GOUP();
                    break;
                case "ShowAd":
                    myADS.ShowRewardedVideo();
                    break;
                    case "AdSceneMenu":
                        sendInfo = false;
                        MenuManager.clickAble = true;
                        Application.LoadLevelAsync("menu");
                        DisableAdButton();
                    break;

			    default:
				    break;
			    }
                
			}
            // The press is spent: a later release neither fires nor restores this button.
            catchedObject = null;
		}

	}




    public GameObject getPlayer(){
		return playerObject;
	}
	/// <summary>
	/// Records the death for analytics, starts the camera's death fade and plays the death sound.
	/// </summary>
	public void DeathFade(){
        MyAnalyticsManager.Instance.AddDeath();
        FindObjectOfType<CameraController>().deathfadeIng();
		deathSound.Play ();
	}

	/// <summary>
	/// Arms GoNext first. With ads on, it loads the next level at once when that level is an ad
	/// level (at level 5, if isAdLevel(6) is true, it loads 6); otherwise it asks the ad manager to
	/// show an ad. With ads off, it goes next immediately.
	/// </summary>
	public void FadeDone(){
        adTime = true;
		if(MyAdsManager.showAds)
        {
            if (LevelLoader.Instance.isAdLevel(LevelLoader.current + 1))
            {
                LevelLoader.Instance.LoadLevel(LevelLoader.current + 1);
            }
            else
            {
                myADS.ShowAd(LevelLoader.current);
            }
        }
        else
        {
            GoNext();
        }
	}

	public void DelayPause(float time){
		StartCoroutine (DontPauseIE (time));
	}

    public void OnLevelEnd()
    {
        onend = true;
        sendInfo = false;
        // The key joins LevelLoader.diff, "level", the level number and "_won", so level 7 writes
        // LevelLoader.diff + "level7_won".
        PlayerPrefs.SetInt(LevelLoader.diff+"level" + LevelLoader.current + "_won", 1);
        MyAnalyticsManager.Instance.SendInformation();
        MyAnalyticsManager.Instance.SendLevelEnd();
    }

    private IEnumerator DontPauseIE(float time){

        // WaitForSeconds uses scaled time, so the lock does not count down while time scale is 0.
        canPause = false;
        yield return new WaitForSeconds(time);
        canPause = true;

	}

	/// <summary>
	/// When the game is minimized
	/// </summary>
	/// <param name="pause">If set to <c>true</c> pause.</param>
	void OnApplicationPause (bool pause) {
        // When the app is backgrounded mid-level, analytics are sent and time stops. On return,
        // time restarts only if the player had not paused or the level has ended, so a paused game
        // stays frozen.
        if (pause)
        {
            if (sendInfo)
            {
                MyAnalyticsManager.Instance.SendInformationOnSwitch();
            }

            Time.timeScale = 0;
        }
        else if (!this.pause || onend){
            Time.timeScale = 1f;
        }
           
	}

    public void GoNext()
    {
        if (adTime)
        {
            // adTime is cleared before the player is destroyed and the next level is loaded,
            // allowing one load per FadeDone.
            adTime = false;
            playerObject.GetComponentInChildren<Player_Script>(true).Liquidate();
            LevelLoader.Instance.LoadNextLevel();
        }
        
        
    }

    public void GoNext(float time)
    {
        // The delay uses scaled time, and the adTime check in GoNext still applies when the wait
        // ends.
        StartCoroutine(GoNextIE(time));
    }
    private IEnumerator GoNextIE(float time)
    {
        yield return new WaitForSeconds(time);
        GoNext();
    }


    public void VideoCompleten()
    {
        // Hides the ad scene and records in PlayerPrefs that the current level's ad was watched,
        // using the same key pattern as OnLevelEnd, then reloads that level.
        if (_adscene == null) _adscene = FindObjectOfType<adScene>();
        _adscene.gameObject.SetActive(false);

        PlayerPrefs.SetInt(LevelLoader.diff + "level" + LevelLoader.current + "_ad", 1);
        LevelLoader.Instance.LoadLevel(LevelLoader.current);
    }

    public void noWifi(bool bull)
    {
        // This method and the three that follow look up adScene again when the cached reference is
        // null, since it is otherwise cached only when the ad scene loads.
        if (_adscene == null) _adscene = FindObjectOfType<adScene>();
        _adscene.noWifi(bull);
    }

    public void Loading(bool bull)
    {
        if (_adscene == null) _adscene = FindObjectOfType<adScene>();
        _adscene.Loading(bull);
    }

    public void noAdAvailable()
    {
        if (_adscene == null) _adscene = FindObjectOfType<adScene>();
        _adscene.NoAdAvailable();
    }

    public void DisableAdButton()
    {
        if (_adscene == null) _adscene = FindObjectOfType<adScene>();
        _adscene.DisableButton();
    }

    public bool isGalleryAd()
    {
        // Returns the flag and then flips it, so successive calls return false, true, false, and
        // so on.
        bool showAd = galleryAd;
        galleryAd = !galleryAd;
        return showAd;
    }
    

    public bool ShowRewardedVideo()
    {
        // Returns the ad manager's ShowRewardedVideo2 result unchanged.
        return myADS.ShowRewardedVideo2();
    }
}
