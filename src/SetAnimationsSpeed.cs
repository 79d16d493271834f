using UnityEngine;

public class SetAnimationsSpeed : MonoBehaviour
{

	public Animation[] animes;
	
	public float speed;
	
	// Use this for initialization
	void Start()
	{
		foreach (Animation anime in this.animes)
		{
			Animation anime2 = anime;
			string name = anime2.clip.name;
			// Sets speed only on each Animation's default clip, looked up by clip name.
			anime2[name].speed = this.speed;
		}
	}

}
