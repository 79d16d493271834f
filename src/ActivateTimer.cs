using UnityEngine;

/// <summary>
/// Counts time down each frame; once below zero it activates every child and destroys its own game
/// object.
/// </summary>
public class ActivateTimer : MonoBehaviour {
	
	public float time;
	public GameObject[] childs;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(time < 0){
			foreach(GameObject a in childs){
				a.SetActive(true);
			}
			Destroy(this.transform.gameObject);
		}else{
			time -= Time.deltaTime;
		}
	}
}
