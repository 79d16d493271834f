/*
 * On contact with a collider whose name contains "Player", or on act() when Commandable, moves the
 * object to `to` with iTween. When that move completes, startRoll enables rolling. Update then
 * waits startDelay seconds and spins the object about Z until timer runs out.
 */
using UnityEngine;
using System.Collections;

public class MoveTo_AndRoll : MonoBehaviour {
	
	public Vector3 to;
	public float time = 1f;
	public iTween.EaseType es;
	public float delay;
	public float speed;
	public float DeltaTimer = 50f;
	public float startDelay;
	public float timer = 1f;
	private bool roll;
	public bool Commandable;
	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (roll)
		{
			if (timer > 0f)
			if (roll)
			{
				if (timer > 0f)
				if (roll)
				{
					if (timer > 0f)
					{
						if (startDelay <= 0f) {
							timer-=Time.deltaTime;
							// Degrees per frame are speed * deltaTime * DeltaTimer. For example,
							// speed 2 with DeltaTimer 50 turns 100 degrees per second.
							transform.Rotate(new Vector3(0,0,speed*Time.deltaTime*DeltaTimer));
						}
						else {
							startDelay-=Time.deltaTime;
						}
					}
				}
			}
		}
	}
	
	/// <summary>
	/// There is no flag here, so every Player contact issues the move again and ends in another
	/// startRoll.
	/// </summary>
	void OnTriggerEnter2D(Collider2D col){
		if (col.name.Contains("Player")){
			Doit();
		}
	}
	
	void startRoll(){
		roll = true;
	}
	
	public void act(){
		if (Commandable){
			Doit();
		}
	}
	
	void Doit(){
		Hashtable hash = new Hashtable();
		hash.Add("position",to);
		hash.Add("time",time);
		hash.Add("easetype",es);
		hash.Add("delay",delay);
		hash.Add("oncomplete","startRoll");
		iTween.MoveTo(gameObject,hash);
		
	}
	
	
}
