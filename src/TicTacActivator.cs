using UnityEngine;

public class TicTacActivator : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnTriggerEnter2D(Collider2D col){
		if (col.name.Contains("Player")) {
			// Starts the child swing once; removing this script stops it firing again.
			this.GetComponentInChildren<TweenTicTac>().enabled = true;
			Destroy(this);
		}
	}
}
