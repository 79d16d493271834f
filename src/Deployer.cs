using UnityEngine;

public class Deployer : MonoBehaviour {
	public Vector3 position;
	
	public float delay = 5f;
	public float time = 5f;
	
	private bool deliver = false;
	private bool stop = false;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (!stop)
			if(delay > 0) {
				delay -= Time.deltaTime;
			} else {
				// Fires once after delay runs out; stop keeps iTween.MoveTo from being restarted
				// every frame.
				iTween.MoveTo(gameObject, position, time);
				stop = true;
			}
	}
}
