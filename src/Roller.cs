using UnityEngine;

public class Roller : MonoBehaviour {
	public float speed;//how fast this thing will rotate
	public bool fastRoll;//will this object rotate with constant speed or varying speed
	public float lowAngle;//angle in range [0,360]
	public float lowAngelDelta;//+- degree to rotate wit constant speed
	public float speedMulti;//speed multiplayer in constantRoll range 
	private float top=0f, bot=0f;//constant roll borders
	private bool reverse;//used to not recalculate top and bottom borders
	public bool randomWay=false;//is this object need to rotate in random way
	private Component comp;
	public float DeltaTimer = 50.0f;
	private bool roll = true;
	public bool onTriggerStopRoll = true;
	public bool onTriggerExplode = true;


	void Start () {
		
		//if this object need to rotate in random way then we need to change speed direction with probability 50/50
		if (randomWay){
			int r=Random.Range (0,2);//generate 0 or 1
			if (r==1){
				speed=speed*-1;
			}
		}
		
		//calculations of contastRoll borders
		if (fastRoll) {
			top=lowAngle+lowAngelDelta;
			bot=lowAngle-lowAngelDelta;
			
			
			// Wrap the borders into [0,360]. For example, lowAngle 10 and delta 20 give top 30 and
			// bot 350.
			if(top>360){top=top-360;}
			if(bot<0){bot=360+bot;}
			
			// Swap without a temp so that top < bot. reverse then marks a band that does not cross
			// 0. For example, lowAngle 90 and delta 20 give top 70, bot 110.
			if(top>bot){
				top=top+bot;
				bot=top-bot;
				top=top-bot;
				reverse=true;
			}
		}
	}
	//main object activity in game
	void Update () {
		if (roll) {
			if (!fastRoll){//if we need to rotate with constant speed
				transform.Rotate(new Vector3(0,0,speed*Time.deltaTime*DeltaTimer));
			} else {//rotate with differnet speed
					
				//different checks needs to accelerate this object
				if (!reverse){
					// With a wrapped band, angles strictly between top and bot lie outside it and
					// get the multiplier.
					if (transform.eulerAngles.z<bot){
						if (transform.eulerAngles.z>top){
							transform.Rotate(new Vector3(0,0,speed*Time.deltaTime*DeltaTimer*speedMulti));
						} else{
							transform.Rotate(new Vector3(0,0,speed*Time.deltaTime*DeltaTimer));}
					} else{
						transform.Rotate(new Vector3(0,0,speed*Time.deltaTime*DeltaTimer));
					}
				} else { 
					// With an unwrapped band, the slow zone is strictly between top and bot.
					if (transform.eulerAngles.z<bot){
						if (transform.eulerAngles.z>top){
							transform.Rotate(new Vector3(0,0,speed*Time.deltaTime*DeltaTimer));
						} else{
							transform.Rotate(new Vector3(0,0,speed*Time.deltaTime*DeltaTimer*speedMulti));}
					} else{
							transform.Rotate(new Vector3(0,0,speed*Time.deltaTime*DeltaTimer*speedMulti));}
				
				}
			}
		}
	
	}
	//used to activate this trigger
	void OnTriggerEnter2D(Collider2D other) {
		if (onTriggerStopRoll){
			if (other.name.Contains("Player")) {
				roll=false;
				if (onTriggerExplode==true){
					// DontRequireReceiver lets this run even when nothing handles Explode.
					gameObject.BroadcastMessage("Explode", SendMessageOptions.DontRequireReceiver);
				}
				gameObject.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Stops rolling only when onTriggerStopRoll is set.
	/// </summary>
	public void end () {
		if (onTriggerStopRoll){
			roll=false;
		}
	}
}
