using UnityEngine;

/// <summary>
/// Keeps one player object per level: a second one is removed. SetNull frees the place for the
/// next level's player.
/// </summary>
public class PlayerSingleton : MonoBehaviour
{
	private static PlayerSingleton instance = null;

	void Awake()
	{
		if (instance != null && instance != this)
		{
			Destroy(gameObject);
			return;
		}

		instance = this;
	}

	public static void SetNull()
	{
		instance = null;
	}
}
