using UnityEngine;

/// <summary>
/// The level-end screen's controller. When the screen opens it tells GameManager the level has
/// ended, and shows the rate prompt unless the player answered it for good before.
/// </summary>
public class LevelEnd : MonoBehaviour
{
	public RateUs rateUs;

	void Start()
	{
		GameManager.Instance.OnLevelEnd();

		// Yes and Never are kept under "rated"; Later asks again at the next level end.
		if (PlayerPrefs.GetInt("rated") == 0)
			rateUs.gameObject.SetActive(true);
	}

	public void pressedNo()
	{
		PlayerPrefs.SetInt("rated", 1);
		rateUs.Disappear();
	}

	public void pressedYes()
	{
		PlayerPrefs.SetInt("rated", 1);
		rateUs.Disappear();
	}

	public void pressedLater()
	{
		rateUs.Disappear();
	}
}
