/*
 * Declares empty Start and Update handlers, so it has no behaviour.
 */
using UnityEngine;

public class Tonsingle : MonoBehaviour 
{
	void Start () 
	{
		
	}

	void Update () 
	{
		
	}
}
