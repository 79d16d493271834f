/*
 * Keeps one AudioSource playing a looping menu track from Resources. On the first non-menu scene
 * after the menu it switches to the first level track, played once. playRandomMusic can pick any
 * level track.
 */
using UnityEngine;

public class Music : MonoBehaviour {
	AudioSource audioM;

	Object[] myMusic;
	Object menuMusic;
	bool fromMenu = true;
	void Awake()
	{
		// An empty Music/Levels folder makes the myMusic[0] lookup below throw.
		myMusic = Resources.LoadAll("Music/Levels",  typeof( AudioClip ));
		menuMusic = Resources.Load("Music/Menu/AmbientLoop");
		
		audioM = GetComponent<AudioSource>();
		audioM.clip = myMusic[0] as AudioClip;

	}
	// Use this for initialization
	void Start () {
		audioM.clip = menuMusic as AudioClip;
		audioM.loop = true;
		audioM.Play();
	}
	
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// fromMenu limits the switch to the first level loaded after the menu. Moving between levels
	/// leaves the current clip alone.
	/// </summary>
	void OnLevelWasLoaded(int i)
	{
		if (Application.loadedLevelName == "menu")
		{
			audioM.clip = menuMusic as AudioClip;
			audioM.loop = true;
			fromMenu = true;
			audioM.Play();
			Debug.Log("menuLoaded");
		}
		else if (fromMenu)
		{
			Debug.Log("levelloaded");
			audioM.clip = myMusic[0] as AudioClip;
			audioM.loop = false;
			audioM.Play();
			fromMenu = false;
		}
	}

	void playRandomMusic()
	{
		// The integer overload excludes the upper bound, so any index 0..Length-1 can come up,
		// including the clip already playing.
		audioM.clip = myMusic[Random.Range(0,myMusic.Length)] as AudioClip;
		audioM.Play();
	}
}
