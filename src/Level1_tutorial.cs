/*
 * Shows the tutorial child until PlayerPrefs stores 1 under "level1_won"; a missing key reads as
 * 0.
 */
using UnityEngine;

public class Level1_tutorial : MonoBehaviour {

	public GameObject child;

	// Use this for initialization
	void Start () {
		if ( PlayerPrefs.GetInt("level1_won") != 1) {
			child.SetActive(true);
		}
	}
}
