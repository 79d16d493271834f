/*
 * Runs a two-step start screen: tapping a language button stores its number and swaps the language
 * list for a difficulty list, and tapping a difficulty stores it and fades to the menu scene.
 * Update polls the mouse only while clickable is true, and CheckButtons dims the pressed button's
 * text and picks an action from the name of the collider under the pointer on release. PickDiff
 * and GoMenu both clear clickable before their animations, and only EndAppear sets it back, so
 * input is ignored during each transition and stays off once the fade to the menu starts.
 */
using UnityEngine;
using DG.Tweening;
using SVGImporter;
using System.Linq;

public class SelectLanguage : MonoBehaviour
{
	/// <summary>
	/// Button collider pressed on mouse down; its text stays dimmed until the next mouse up
	/// restores it.
	/// </summary>
	private Collider2D catchedObject = new Collider2D();
	private bool clickable = true;
	public AudioSource buttonSound;
	public SpriteRenderer fader;
	public GameObject r;

	/// <summary>
	/// PickDiff fades indices 0 through 9, so this needs at least ten entries.
	/// </summary>
	public TextMesh[] languages;
	/// <summary>
	/// Filled with localized text by PickDiff; needs at least three entries.
	/// </summary>
	public TextMesh[] difficulties;

	public GameObject pack1;
	public GameObject pack2;

	public TextMesh explain;

	public SVGRenderer d1;
	public SVGRenderer d2;
	public SVGRenderer d3;

	// Use this for initialization
	void Start ()
	{

	}

	// Update is called once per frame
	void Update ()
	{
		if (clickable == true)
			CheckButtons ();
	}

	void CheckButtons ()
	{
		if (Input.GetMouseButtonDown (0)) {
			Vector2 worldPoint = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			Vector2 point = new Vector2 (worldPoint.x, worldPoint.y);
			// Layer mask 1 limits the hit test to colliders on layer 0.
			Collider2D col = Physics2D.OverlapPoint (point, 1);
			if (col != null) {
				if (col.tag == "Button") {
					catchedObject = col;
					// Color32 alpha 140 converts to about 0.55, which the mouse-up branch adds
					// back.
					if (catchedObject != null)
						catchedObject.GetComponentInChildren<TextMesh> ().color -= new Color32 (0, 0, 0, 140);
					buttonSound.Play ();
				}
			}
		}
		if (Input.GetMouseButtonUp (0)) {
			if (catchedObject != null)
				catchedObject.GetComponentInChildren<TextMesh> ().color += new Color32 (0, 0, 0, 140);
			catchedObject = null;
			Vector2 worldPoint = Camera.main.ScreenToWorldPoint (Input.mousePosition);
			Vector2 point = new Vector2 (worldPoint.x, worldPoint.y);
			Collider2D col = Physics2D.OverlapPoint (point, 1);
			if (col != null) {
				// The release matches whatever collider is under the pointer by name, whatever its
				// tag, so pressing one button and releasing on another triggers the second one.
				switch (col.name) {
				case "L1":
					PlayerPrefs.SetInt ("lng", 1);
					PickDiff ();
					break;
				case "L2":
					PlayerPrefs.SetInt ("lng", 2);
					PickDiff ();
					break;
				case "L3":
					PlayerPrefs.SetInt ("lng", 3);
					PickDiff ();
					break;
				case "L4":
					PlayerPrefs.SetInt ("lng", 4);
					PickDiff ();
					break;
				case "L5":
					PlayerPrefs.SetInt ("lng", 5);
					PickDiff ();
					break;
				case "L6":
					PlayerPrefs.SetInt ("lng", 6);
					PickDiff ();
					break;
				case "L7":
					PlayerPrefs.SetInt ("lng", 7);
					PickDiff ();
					break;
				case "L8":
					PlayerPrefs.SetInt ("lng", 8);
					PickDiff ();
					break;
				case "L9":
					PlayerPrefs.SetInt ("lng", 9);
					PickDiff ();
					break;
				case "L10":
					PlayerPrefs.SetInt ("lng", 10);
					PickDiff ();
					break;

				case "Easy":
					PlayerPrefs.SetString ("diff", "e");
					LevelLoader.diff = "e";
					GoMenu ();
					break;
				case "Medium":
					PlayerPrefs.SetString ("diff", "");
					LevelLoader.diff = "";
					GoMenu ();
					break;
				case "Hard":
					PlayerPrefs.SetString ("diff", "h");
					LevelLoader.diff = "h";
					GoMenu ();
					break;
				}
			}
		}
	}

	void PickDiff ()
	{
		// Reads the just-saved number back so the localized strings below come from the chosen
		// language.
		LanguageManager.language = PlayerPrefs.GetInt ("lng");

		difficulties [0].text = LanguageManager.GetEasy ();
		difficulties [1].text = LanguageManager.GetNormal ();
		difficulties [2].text = LanguageManager.GetHard ();
		explain.text = LanguageManager.GetExplain ();

		clickable = false;
		// SetOptions(true) animates only alpha, so each language text fades out over one second
		// while keeping its RGB.
		DOTween.To (() => languages [0].color, x => languages [0].color = x, new Color (1, 1, 1, 0), 1).SetOptions (true);
		DOTween.To (() => languages [1].color, x => languages [1].color = x, new Color (1, 1, 1, 0), 1).SetOptions (true);
		DOTween.To (() => languages [2].color, x => languages [2].color = x, new Color (1, 1, 1, 0), 1).SetOptions (true);
		DOTween.To (() => languages [3].color, x => languages [3].color = x, new Color (1, 1, 1, 0), 1).SetOptions (true);
		DOTween.To (() => languages [4].color, x => languages [4].color = x, new Color (1, 1, 1, 0), 1).SetOptions (true);
		DOTween.To (() => languages [5].color, x => languages [5].color = x, new Color (1, 1, 1, 0), 1).SetOptions (true);
		DOTween.To (() => languages [6].color, x => languages [6].color = x, new Color (1, 1, 1, 0), 1).SetOptions (true);
		DOTween.To (() => languages [7].color, x => languages [7].color = x, new Color (1, 1, 1, 0), 1).SetOptions (true);
		DOTween.To (() => languages [8].color, x => languages [8].color = x, new Color (1, 1, 1, 0), 1).SetOptions (true);
		DOTween.To (() => languages [9].color, x => languages [9].color = x, new Color (1, 1, 1, 0), 1).SetOptions (true);

		pack2.SetActive (true);

		// The difficulty texts, icons and explanation fade in after a one-second delay, once the
		// language list has faded out.
		DOTween.To (() => difficulties [0].color, x => difficulties [0].color = x, new Color (1, 1, 1, 1), 1).SetOptions (true).SetDelay (1);
		DOTween.To (() => difficulties [1].color, x => difficulties [1].color = x, new Color (1, 1, 1, 1), 1).SetOptions (true).SetDelay (1);
		// Only this tween calls EndAppear, at about two seconds, which hides pack1 and lets input
		// resume.
		DOTween.To (() => difficulties [2].color, x => difficulties [2].color = x, new Color (1, 1, 1, 1), 1).SetOptions (true).OnComplete (EndAppear).SetDelay (1);
		DOTween.To (() => d1.color, x => d1.color = x, new Color (1, 1, 1, 1), 1).SetOptions (true).SetDelay (1);
		DOTween.To (() => d2.color, x => d2.color = x, new Color (1, 1, 1, 1), 1).SetOptions (true).SetDelay (1);
		DOTween.To (() => d3.color, x => d3.color = x, new Color (1, 1, 1, 1), 1).SetOptions (true).SetDelay (1);
		DOTween.To (() => explain.color, x => explain.color = x, new Color (1, 1, 1, 1), 1).SetOptions (true).SetDelay (1);
	}

	void EndAppear ()
	{
		pack1.SetActive (false);
		clickable = true;
	}

	void GoMenu ()
	{
		clickable = false;
		// iTween sends ColorUpdate each frame with a value rising linearly from 0 to 1 over one
		// second, then calls ToMenu.
		iTween.ValueTo (gameObject, iTween.Hash ("time", 1, "easetype", iTween.EaseType.linear, "from", 0, "to", 1, "onupdate", "ColorUpdate", "oncomplete", "ToMenu"));
	}

	void ColorUpdate (float a)
	{
		// Black with rising alpha, so the screen darkens fully before the menu scene loads.
		fader.color = new Color (0, 0, 0, a);
	}

	void ToMenu ()
	{
		Application.LoadLevel ("menu");
	}
}
