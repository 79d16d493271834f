/*
 * At startup, spawns count copies of the Stars prefab, stacked downward 2 units apart, each a
 * little larger and each with a P2 component added.
 */
using UnityEngine;

public class StarMaker : MonoBehaviour 
{
	public int count = 10;
	
	void Start () 
	{
		GameObject[] go = new GameObject[ count ];

		for( int i = 0; i < count; i++ )
		{
			go[i] = (GameObject) Instantiate( Resources.Load( "Prefabs/Stars" ) );
			// For example, i = 4 gives y = -8, scale 1.2, and P2.delta lowered by 12 from its
			// initial value.
			go[i].transform.position = new Vector3( 0, -i * 2, 0 );
			go[i].transform.localScale = new Vector3( ( 1 + i * 0.05f ), ( 1 + i * 0.05f ), 1 );
			go[i].AddComponent<P2>().delta -= i * 3;
		}
	}

	void Update () 
	{
	}
}
