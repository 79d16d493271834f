/*
 * After a player-named entry, counts each delays entry down on its own. When a delay runs out, the
 * matching child is set active or inactive per enableChilds, so children switch in a timed
 * sequence.
 */
using UnityEngine;

public class OnTrigger_ActiveChilds : MonoBehaviour {

	public GameObject[] childs; 
	bool go;
	public float[] delays;
    bool[] done;
    public bool enableChilds = true;

	// Use this for initialization
	void Start () {
        done = new bool[childs.Length];
	}
	
	// Update is called once per frame
	void Update () {

		if (go) {
			// done and childs are indexed by the same i, so delays must not be longer than childs.
			for (int i = 0; i < delays.Length; i++) {
				if (!done[i]) {
					if (delays [i] > 0) {
						delays [i] -= Time.deltaTime;
					} else {
					    done[i] = true;
						childs [i].SetActive (enableChilds);
					}
				}
			}
		}
	}

	void OnTriggerEnter2D(Collider2D col){
		if (col.name.Contains ("Player")) {
			go = true;
		}
	}
}
