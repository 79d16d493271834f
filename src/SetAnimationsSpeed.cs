/*
 * At start, sets the playback speed of each listed Animation's default clip to one shared speed.
 */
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
			anime[anime.clip.name].speed = this.speed;
		}
	}

}
