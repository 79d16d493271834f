/*
 * Each time this object is enabled, copies the volume of the first SoundSettingsTool with a
 * matching index to its AudioSource; later changes are not followed.
 */
using UnityEngine;

public class SoundSettingAddon : MonoBehaviour {
	
	public int index;
	public AudioSource audioS;
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnEnable(){
		SoundSettingsTool[] soundSettingsTools = FindObjectsOfType(typeof(SoundSettingsTool)) as SoundSettingsTool[];
		foreach(SoundSettingsTool sst in soundSettingsTools){
			if(sst.index == index){
				GetComponent<AudioSource>().volume = sst.volume;
				break;
			}
		}
	}
}
