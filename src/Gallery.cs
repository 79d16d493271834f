using UnityEngine;

/// <summary>
/// The gallery panel.
/// </summary>
public class Gallery : MonoBehaviour
{
	public void MakeRed()
	{
	}

	public void GODOWN()
	{
	}

	public void GOUP()
	{
	}
}
