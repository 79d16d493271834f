/*
 * Every frame after updates, outside the level7 scene, sets this object's AudioSource volume from
 * the first SoundSettingsTool whose index matches; with no match the volume stays as it is.
 */
using UnityEngine;

public class MusicSettingAddon : MonoBehaviour {

	public int index;
	public AudioSource audioS;
	// Use this for initialization
	void Start () {
	
	}
	
	// LateUpdate is called once per frame
	void LateUpdate () {
		if(Application.loadedLevelName != "level7"){
			SoundSettingsTool[] soundSettingsTools = FindObjectsOfType(typeof(SoundSettingsTool)) as SoundSettingsTool[];
			foreach(SoundSettingsTool sst in soundSettingsTools){
				if(sst.index == index){
					GetComponent<AudioSource>().volume = sst.volume;
					break;
				}
			}
		}
	}
}
