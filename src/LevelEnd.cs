using UnityEngine;

/// <summary>
/// The level-end screen's controller.
/// </summary>
public class LevelEnd : MonoBehaviour
{
	public void pressedNo()
	{
	}

	public void pressedYes()
	{
	}

	public void pressedLater()
	{
	}
}
