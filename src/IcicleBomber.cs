/*
 * When PlayerBody first enters its trigger, starts one iTween MoveBy with the set amount, speed,
 * easing and delay. When PlayerBody leaves, it sends Explode to itself and its children and then
 * deactivates.
 */
using UnityEngine;

public class IcicleBomber : MonoBehaviour {
	public float speed;
	public Vector3 amount;
	public iTween.EaseType es;
	public float delay;
	
	private float SizeY;
	private float SizeX;
	private bool fall = false;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnTriggerEnter2D(Collider2D other) {
		if (!fall && other.name == "PlayerBody")
		{
			iTween.MoveBy(gameObject, iTween.Hash("amount", amount, "speed", speed, "easetype", es, "delay", delay));
			// The fall flag stops later entries from starting a second tween.
			fall = true;
		}
	}
	
	void OnTriggerExit2D(Collider2D other) {
		if (other.name == "PlayerBody")
		{
			BroadcastMessage("Explode", SendMessageOptions.DontRequireReceiver);
			gameObject.SetActive(false);
		}
	}
}
