/*
 * Sets each icicle's start delay to its index times 0.01 s, from index 1 upward.
 */
using UnityEngine;

public class Level39_Icicles : MonoBehaviour {

	public IcicleScript[] childs;

	// Use this for initialization
	void Start () {
		for (int i = childs.Length - 1; i > 0; i--) {
			childs[i].startDelay = i*0.01f;
		}

	}
	

}
