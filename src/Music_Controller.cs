/*
 * Plays menu music or game music, each through a pair of AudioSources. Fade_Audio starts the next
 * clip on the idle source of a pair 6 s before the current one ends, then reschedules itself with
 * the roles swapped. Fades run as iTween ValueTo tweens whose callbacks set both sources of a pair
 * together. Scene loads and StartGameMusic switch between the pairs, with fromMenu recording which
 * one should stay audible.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Music_Controller : MonoBehaviour 
{
	public AudioSource a_menu_source;
	public AudioSource b_menu_source;
	public AudioSource a_game_source;
	public AudioSource b_game_source;

	public AudioClip[] clips;

	public AudioLowPassFilter[] lows;
	bool firstRun = true;
	/// <summary>
	/// Read by the fade completion callbacks, so a pair is stopped only if the other music is still
	/// the one requested.
	/// </summary>
	bool fromMenu = false;
	/// <summary>
	/// Clip index of the current game track. Start_Game_Ambient avoids picking it twice in a row.
	/// </summary>
	int last_game_index = 0;

	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Input.GetKeyDown(KeyCode.U))
		{
			a_game_source.time+=1;
		}
	}

	public void mute(bool bull)
	{
		a_menu_source.mute = bull;
		b_menu_source.mute = bull;
		a_game_source.mute = bull;
		b_game_source.mute = bull;
	}

	/// <summary>
	/// Assumes lows has at least two elements. Entries beyond the first two are not touched.
	/// </summary>
	public void bypass()
	{
		lows[0].enabled = true;
		lows[1].enabled = true;
	}

	public void unbypass()
	{
		lows[0].enabled = false;
		lows[1].enabled = false;
	}
	
	void OnLevelWasLoaded(int i) 
	{
		string level_name = Application.loadedLevelName;



		// The menu and any scene whose name contains "level55" use menu music. The switch happens
		// only when coming from game music.
		if(level_name == "menu" || level_name.Contains("level55")) 
		{	
			if(!fromMenu)
			{
				Stop_Game_Music(1f);
				fromMenu = true;
				StartCoroutine(Start_Menu_Ambient(1f, 0f));
			}
		}
		else if(level_name != LevelLoader.diff + "level1")
		{
			if(fromMenu)
			{
				Stop_Menu_Music(1f);
				StartCoroutine(Start_Game_Ambient(1f, 0f));
				fromMenu = false;
			}


		}

		
	}
	public void StartGameMusic()
	{
		Stop_Menu_Music(5f);
		StartCoroutine(Start_Game_Ambient(5f, 0f));
		fromMenu = false;
	}

	public void StartGameMusic(int num)
	{
		Stop_Menu_Music(5f);
		StartCoroutine(Start_Game_Ambient(5f, 0f, num));
		fromMenu = false;
	}


	public IEnumerator Start_Menu_Ambient(float t_fade, float t_start)
	{
		yield return new WaitForSeconds(t_start);
		
		// A single candidate makes Fade_Audio replay clip 0 on each handoff.
		int[] _indexes = {0};
		
		a_menu_source.clip = clips[_indexes[0]];
		a_menu_source.Play();
		
		iTween.ValueTo (this.gameObject, iTween.Hash("from",0,"to",.4f, "time",t_fade, "onupdate","fade_on_menu", "easetype",iTween.EaseType.easeInSine));
		
		
		// Started by name so StopCoroutine("Fade_Audio") can end it. Elements are: playing source,
		// idle source, seconds before the clip's end, initial wait, a value passed along,
		// candidate indexes, current clip index, and whether to continue.
		StartCoroutine("Fade_Audio",new object[]{a_menu_source,b_menu_source, 6f, 0f, .5f,_indexes,_indexes[0],true});
		
	}
	
	
	
	public IEnumerator Start_Game_Ambient(float t_fade, float t_start)
	{
		yield return new WaitForSeconds(t_start);
		
		int[] _indexes = {1,2,3,4,5};
		
		
		// Redraws until the pick differs from the last game track. The initial value 0 is not a
		// candidate, so the first pick is always accepted.
		while(true)
		{
			int preIndex = _indexes[Random.Range(0,_indexes.Length)];
			if(last_game_index != preIndex)
			{
				last_game_index = preIndex;
				break;
			}
		}
		
		a_game_source.clip = clips[last_game_index];
		a_game_source.Play();
		
		
		float maxVol = 0f;
		// Per-track target volume. An index outside 1..5 leaves 0, so that track would fade to
		// silence.
		switch (last_game_index)
		{
		case 1: maxVol = 0.3f; break;
		case 2: maxVol = 0.3f; break;
		case 3: maxVol = 0.3f; break;
		case 4: maxVol = 0.4f; break;
		case 5: maxVol = 0.4f; break;
		}
		
		// Fades up from the louder current level so a restart during a fade does not jump.
		float from = Mathf.Max (a_game_source.volume, b_game_source.volume);
		
		iTween.ValueTo (this.gameObject, iTween.Hash("from",from,"to",maxVol, "time",t_fade, "onupdate","fade_on_game", "easetype",iTween.EaseType.easeInSine));
		
		StartCoroutine("Fade_Audio",new object[]{a_game_source,b_game_source, 6f, 0f, .5f,_indexes,last_game_index,true});
	}

	public IEnumerator Start_Game_Ambient(float t_fade, float t_start,int musicNum)
	{
		yield return new WaitForSeconds(t_start);
		
		int[] _indexes = {1,2,3,4,5};
		
		
		// The caller's index is used directly, with no range check and no avoidance of a repeat.
		last_game_index = musicNum;
		
		
		a_game_source.clip = clips[last_game_index];
		a_game_source.Play();
		
		
		float maxVol = 0f;
		switch (last_game_index)
		{
		case 1: maxVol = 0.3f; break;
		case 2: maxVol = 0.3f; break;
		case 3: maxVol = 0.3f; break;
		case 4: maxVol = 0.4f; break;
		case 5: maxVol = 0.4f; break;
		}
		
		iTween.ValueTo (this.gameObject, iTween.Hash("from",0,"to",maxVol, "time",t_fade, "onupdate","fade_on_game", "easetype",iTween.EaseType.easeInSine));
		
		StartCoroutine("Fade_Audio",new object[]{a_game_source,b_game_source, 6f, 0f, .5f,_indexes,last_game_index,true});
	}


	public void Stop_Menu_Music(float t)
	{
		// Stopping by name ends every Fade_Audio chain started by name on this behaviour, the menu
		// and game chains alike.
		StopCoroutine("Fade_Audio");
		// Both menu sources follow the tween down to zero. The completion callback then stops them
		// only if game music is still wanted.
		iTween.ValueTo (this.gameObject, iTween.Hash("from",a_menu_source.volume,"to",0, "time",t, "onupdate","fade_off_menu", "oncomplete","on_fade_complete_menu", "easetype",iTween.EaseType.easeInSine));
	}
	
	public void Stop_Game_Music(float t)
	{
		StopCoroutine("Fade_Audio");
		iTween.ValueTo (this.gameObject, iTween.Hash("from",a_game_source.volume,"to",0, "time",t, "onupdate","fade_off_game", "oncomplete","on_fade_complete_game", "easetype",iTween.EaseType.easeInSine));
	}
	#pragma warning disable
	
	void fade_on_menu(float var)
	{
		a_menu_source.volume = var;
		b_menu_source.volume = var;
	}
	
	void fade_off_menu(float var)
	{
		a_menu_source.volume = var;
		b_menu_source.volume = var;
	}
	
	void on_fade_complete_menu()
	{
		if(!fromMenu)
		{
			a_menu_source.Stop();
			b_menu_source.Stop();
		}
	}
	
	void fade_on_game(float var)
	{
		a_game_source.volume = var;
		b_game_source.volume = var;
	}
	void fade_off_game(float var)
	{
		a_game_source.volume = var;
		b_game_source.volume = var;
	}
	void on_fade_complete_game()
	{
		if(fromMenu)
		{
			a_game_source.Stop();
			b_game_source.Stop();
		}
	}
	#pragma warning restore
	
	IEnumerator Fade_Audio(object[] parms)
	{
		yield return new WaitForSeconds((float)parms[3]);
		// Waits until 6 s before the current clip ends. A 120 s clip hands off after 114 s.
		float fade_time = clips[(int)parms[6]].length - (float)parms[2];
		
		yield return new WaitForSeconds(fade_time);
		
		((AudioSource)parms[1]).Stop();
		
		
		int last_index = 0;
		// With one candidate the same clip is queued again. With several, the current index is
		// removed first, so for candidates 1..5 and current 3 the next comes from 1, 2, 4 or 5.
		if(((int[])parms[5]).Length == 1)
		{
			last_index = ((int[])parms[5])[0];
			((AudioSource)parms[1]).clip = clips[last_index];
		}
		else if(((int[])parms[5]).Length > 1)
		{
			List<int> temp = new List<int>();
			int[] indexes = (int[])parms[5];
			last_index = (int)parms[6];
			
			for(int i = 0;i < indexes.Length;i++)
			{
				temp.Add(indexes[i]);
			}
			
			temp.Remove(last_index);
			
			int current_index = temp[Random.Range(0,temp.Count)];
			
			last_index = current_index;
			
			((AudioSource)parms[1]).clip = clips[current_index];
		}
		
		((AudioSource)parms[1]).Play();
		
		if((bool)parms[7])
		{
			// The sources swap roles, so the next wait is measured against the clip just started
			// on the other source.
			StartCoroutine("Fade_Audio",new object[]{parms[1],parms[0], parms[2],parms[3],parms[4],parms[5],last_index,parms[7]});
		}
	}
}
