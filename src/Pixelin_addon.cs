/*
 * Forwards go2 to go5 calls to the Pixelin on this object or a parent. The lookup happens in
 * Start, so these methods need Start to have run.
 */
using UnityEngine;

public class Pixelin_addon : MonoBehaviour {

	Pixelin pixelin;
	// Use this for initialization
	void Start () {
		pixelin = GetComponentInParent<Pixelin> ();
	}

	public void Go2() {
		pixelin.go2 ();	
	}
	public void Go3() {
		pixelin.go3 ();	
	}
	public void Go4() {
		pixelin.go4 ();	
	}
	public void Go5() {
		pixelin.go5 ();	
	}
}
