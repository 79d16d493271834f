/*
 * Plays each listed animation in turn, starting entry i after its own clip length times delta
 * times i seconds.
 */
using UnityEngine;
using System.Collections;

public class AnimationsDelay : MonoBehaviour {
	public Animation [] animes;
	public float delta;

	// Use this for initialization
	void Start () {
	
		for ( int i = 0 ; i < animes.Length; i++){
			StartCoroutine(PlayIE(i,animes[i].clip.length*delta*i));
		}
	
	
	}

	IEnumerator PlayIE ( int index , float secs){
		yield return new WaitForSeconds(secs);
		animes[index].Play();
	}
	
}
