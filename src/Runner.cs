/*
 * Declares an empty behaviour whose Start and Update do nothing.
 */
using UnityEngine;

public class Runner : MonoBehaviour {
	void Start () {	
	}
	void Update () {
	}
}
