/*
 * Drives a screen that asks the player to watch a video to unlock the next chapter. Start fills
 * five TextMeshes for the current language and level and starts looping DOTween animations. The
 * public methods toggle the no-connection and loading icons, disable the button collider, or show
 * a toast when no video is available.
 */
using UnityEngine;
using System.Collections;
using SVGImporter;
using DG.Tweening;
using TheNextFlow.UnityPlugins;

public class adScene : MonoBehaviour {

	public TextMesh t1;
	public TextMesh t2;
	public TextMesh t3;
	public TextMesh t4;
	public TextMesh t5;
	public SVGRenderer glow;
	public SVGRenderer liner;
	public SVGRenderer wifi;
	public SVGRenderer loader;
	public CircleCollider2D buttonCol;

	void Start() {
		SetTexts();

		// SetLoops(-1) repeats forever, restarting from the original scale each time, so liner
		// pulses outward every 3 seconds.
		liner.transform.DOScale(1.72f, 3f).SetLoops(-1);
		// Uses the same 3 second infinite loop as the scale, so each pulse fades out as it grows;
		// SetOptions(true) tweens alpha only.
		DOTween.To(()=> liner.color, x=> liner.color = x, new Color(1f, 1f, 1f, 0), 3f).SetLoops(-1).SetOptions(true);
		// Yoyo makes wifi blink between its colour and transparent, one direction per second.
		DOTween.To(()=> wifi.color, x=> wifi.color = x, new Color(1f, 1f, 1f, 0), 1f).SetOptions(true).SetLoops(-1, LoopType.Yoyo).SetEase(Ease.InOutExpo);
		// Tweens t5's alpha up to 1 over 1.5 seconds after a 1 second delay.
		DOTween.To(()=> t5.color, x=> t5.color = x, new Color(1f, 1f, 1f, 1), 1.5f).SetOptions(true).SetDelay(1f);
	}

	void SetTexts() {
		int lang = LanguageManager.language;
		// Codes 1–3 and 5–10 share the English texts and code 4 gets Russian; any other value
		// leaves all texts as they are.
		switch (lang) {
		case 1://EN
		case 2://DE
		case 3://FR
		case 5://IT
		case 6://ES
		case 7://PT
		case 8://ZH_CN
		case 9://ZH_TW
		case 10://KO
			t1.text = "This is Your story".ToUpper();
			t2.text = "You have chosen the path of self-knowledge";
			t3.text = "Unlock the next chapter to continue your journey";
			t4.text = "Thank you for watching the video".ToUpper();
			int lev = LevelLoader.current;
			// Only these levels set t5; any other level keeps t5's existing text. Level 6 also
			// clears t4.
			switch (lev) {
			case 6:
				t5.text = "It took us more than a year to create <color=red>Cubway</color>\nIt will take you not more than\n<color=red>five</color> minutes to unlock the whole game";
				t4.text = string.Empty;
				break;
			case 10:
				t5.text = "The respect of others' hard work is a great virtue";
				break;
			case 14:
				t5.text = "A good deed is never lost";
				break;
			case 19:
				t5.text = "Use this half a minute for the inner dialog";
				break;
			case 23:
				t5.text = "Let the noise and the turmoil contribute\nto your consciousness";
				break;
			case 27:
				t5.text = "You already can hear yourself through this noise, can’t you?";
				break;
			case 31:
				t5.text = "Let go of your anger, the true power is in contemplation";
				break;
			case 36:
				t5.text = "Take a deep breath in and out";
				break;
			case 40:
				t5.text = "Only the braves can admit the reality";
				break;
			case 44:
				t5.text = "Courage is not the absence of fear, but rather the\nassessment that something else is more important than fear";
				break;
			case 48:
				t5.text = "Don't let the fear to triumph over your freedom";
				break;
			case 51:
				t5.text = "Freedom is a deliberate choice of limitations";
				break;
			case 54:
				t5.text = "You have improved your karma";
				break;
			}
			break;
		case 4://RU
			t1.text = "Это твоя история".ToUpper();
			t2.text = "Ты встал на путь самопознания";
			t3.text = "Разблокируй следующую главу, чтобы продолжить свое путешествие";
			t4.text = "Спасибо, что посмотрели видео".ToUpper();
			int lev_ru = LevelLoader.current;
			// Mirrors the English level table with the same level numbers.
			switch (lev_ru) {
			case 6:
				t5.text = "На создание <color=red>Cubway</color> ушло больше года\nПросмотр всех видео займет не больше <color=red>пяти</color> минут";
				t4.text = string.Empty;
				break;
			case 10:
				t5.text = "Уважение чужого труда - великая добродетель";
				break;
			case 14:
				t5.text = "Благое дело всегда вернется";

				break;
			case 19:
				t5.text = "Используй эти пол минуты на внутренний диалог";
				break;
			case 23:
				t5.text = "Пусть шум и мельтешение поспособствуют твоей осознанности";
				break;
			case 27:
				t5.text = "Ты ведь уже слышишь себя сквозь этот шум";
				break;
			case 31:
				t5.text = "Отпусти гнев, истинная сила в созерцании";
				break;
			case 36:
				t5.text = "Сделай пару глубоких вдохов и выдохов";
				break;
			case 40:
				t5.text = "Только храбрый может принять реальность";
				break;
			case 44:
				t5.text = "Храбрость - это не отсутствие страха,\nа борьба за что-то более значимое чем страх";
				break;
			case 48:
				t5.text = "Не дай страху одержать верх над твоей свободой";
				break;
			case 51:
				t5.text = "Свобода это осознанный выбор ограничений";
				break;
			case 54:
				t5.text = "Твоя карма улучшилась";
				break;
			}
			break;
		}
	}

	public void noWifi(bool enable) {//enable animation if error connection
		wifi.enabled = enable;
		if (enable) {
			StartCoroutine(chekWifi());
		}
	}

	public void Loading(bool bull) {//enable animation "Loading"
		loader.enabled = bull;
	}
	
	/// <summary>
	/// Checks once a second; while there is still no network it starts a fresh coroutine instead of
	/// looping, so the icon hides on the first check that finds any network.
	/// </summary>
	IEnumerator chekWifi() {
		yield return new WaitForSeconds(1f);
		if (Application.internetReachability != NetworkReachability.NotReachable)
			wifi.enabled = false;
		else
			StartCoroutine(chekWifi());
	}
	
	/// <summary>
	/// Disabling the collider leaves the button with nothing for a tap to hit.
	/// </summary>
	public void DisableButton() {
		buttonCol.enabled = false;
	}
	
	/// <summary>
	/// Shows a short Android toast in the player's language; codes outside the listed ones show
	/// nothing.
	/// </summary>
	public void NoAdAvailable() {
		int lang = LanguageManager.language;
		switch (lang) {
		case 1://EN
		case 2://DE
		case 3://FR
		case 5://IT
		case 6://ES
		case 7://PT
		case 8://ZH_CN
		case 9://ZH_TW
		case 10://KO
			AndroidNativePopups.OpenToast("There is no video available now. Please try again later", AndroidNativePopups.ToastDuration.Short);
			break;
		case 4://RU
			AndroidNativePopups.OpenToast("Сейчас нет видео для показа. Пожалуйста попробуйте позже", AndroidNativePopups.ToastDuration.Short);
			break;
		}
	}
}
