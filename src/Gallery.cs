using UnityEngine;

/// <summary>
/// The gallery panel: GOUP and GODOWN scroll its content one page per call, within its pages;
/// MakeRed turns the pictures red. GameManager opens and closes the panel.
/// </summary>
public class Gallery : MonoBehaviour
{
	public Transform content;			//Holds the pages, one under the other
	public SpriteRenderer[] pictures;	//One picture a page
	public float pageHeight = 10f;
	public float time = 0.5f;

	private int page;

	public void MakeRed()
	{
		foreach (SpriteRenderer p in pictures)
			p.color = Color.red;
	}

	public void GODOWN()
	{
		if (page < pictures.Length - 1)
		{
			page++;
			Scroll();
		}
	}

	public void GOUP()
	{
		if (page > 0)
		{
			page--;
			Scroll();
		}
	}

	void Scroll()
	{
		// The pause screen stops time, so the scroll runs on real time.
		iTween.MoveTo(content.gameObject, iTween.Hash("y", page * pageHeight, "time", time, "islocal", true, "ignoretimescale", true, "easetype", iTween.EaseType.easeOutExpo));
	}
}
