/*
 * Shows a localized review prompt that fades in when enabled and fades out on request. OnEnable
 * starts a two-second iTween value tween from 0 to 1, reads the language code from
 * LanguageManager, and fills the three button labels and the question through the set methods.
 * Each button method also sizes that button's collider from the label's rendered bounds.
 * colorUpdate applies every tweened value as alpha, Disappear runs it back down to 0, and complete
 * then deactivates the object, so enabling it again replays the whole setup.
 */
using UnityEngine;

public class RateUs : MonoBehaviour {

	public TextMesh yesText, noText, laterText, questionText;
	public BoxCollider2D yesCol, noCol, laterCol;
	public MeshRenderer yesBound,noBound,laterBound;
	public SVGImporter.SVGRenderer[] svgs;
	public SpriteRenderer sprite;
	int Language;
	public Color spriteColor;

	void OnEnable(){
		iTween.ValueTo (gameObject,iTween.Hash("time",2, "easetype",iTween.EaseType.linear,"from",0,"to",1,"onupdate","colorUpdate"));
		Language = LanguageManager.language;
		setYes ();
		setLater ();
		setNo ();
		setQuestion ();
	}

	public void Disappear(){
		// Removing the current iTween first stops an unfinished fade-in from still writing alpha
		// alongside the fade-out.
		Destroy (GetComponent<iTween> ());
		iTween.ValueTo (gameObject, iTween.Hash("time",0.4f, "easetype",iTween.EaseType.linear,"from",1,"to",0,"onupdate","colorUpdate","oncomplete","complete"));

	}

	void complete(){
		gameObject.SetActive (false);
	}

	/// <summary>
	/// Icons and the two secondary labels are drawn black and the yes label white, all with alpha
	/// a. The sprite only follows while a is below 28/34, so on fade-in it keeps its last value
	/// under that threshold.
	/// </summary>
	void colorUpdate(float a){
		for (int i = 0; i < svgs.Length; i++) {
			svgs [i].color = new Color (0, 0, 0, a);
		}
		noText.color = new Color (0, 0, 0, a);
		laterText.color = new Color (0, 0, 0, a);
		yesText.color = new Color (1,1,1,a);

		if (a < 28/34f)
			sprite.color = spriteColor+new Color (0, 0, 0, a);
	}

	void setYes(){
		string yes = "";
		// Any code outside 1 to 10 leaves the label empty, and case 4 also moves the label to a
		// fixed local position.
		switch (Language) {

		case 1:
			yes = "Yeap";
			break;
		case 2:
			yes = "Ja";
			break;
		case 3:
			yes = "Oui";
			break;
		case 4:
			yes = "Обязательно";
			yesText.transform.localPosition = new Vector3 (6.05f,-3.7f,-1);
			break;
		case 5:
			yes = "Sì";
			break;
		case 6:
			yes = "Sí";
			break;
		case 7:
			yes = "Sim";
			break;
		case 8:
			yes = "好吧";
			break;
		case 9:
			yes = "好吧";
			break;
		case 10:
			yes = "예";
			break;
		}
		yesText.text = yes;
		// The Vector3 result is narrowed to the collider's 2D size, so a 1.5 by 0.5 bound gives a
		// 6 by 5 collider.
		yesCol.size = (yesBound.bounds.size*4)+new Vector3(0,3);
	}

	void setNo(){
		string no = "";
		switch (Language) {
			
		case 1:
			no = "Never";
			break;
		case 2:
			no = "Nie";
			break;
		case 3:
			no = "Non";
			break;
		case 4:
			no = "Неа";
			break;
		case 5:
			no = "No";
			break;
		case 6:
			no = "No";
			break;
		case 7:
			no = "Não";
			break;
		case 8:
			no = "算了";
			break;
		case 9:
			no = "算了";
			break;
		case 10:
			no = "아니";
			break;
		}
		noText.text = no;
		noCol.size = (noBound.bounds.size*4.5f);
	}

	void setLater(){
		string later = "";
		switch (Language) {
			
		case 1:
			later = "Maybe Later";
			break;
		case 2:
			later = "Vielleicht Später";
			break;
		case 3:
			later = "Peut-Etre Plus Tard";
			break;
		case 4:
			later = "Надо Подумать";
			break;
		case 5:
			later = "Forse Più Tardi";
			break;
		case 6:
			later = "Quizá Más Adelante";
			break;
		case 7:
			later = "Talvez Mais Tarde";
			break;
		case 8:
			later = "以后再说";
			break;
		case 9:
			later = "以後再說";
			break;
		case 10:
			later = "나중에라도";
			break;
		}
		laterText.text = later;
		laterCol.size = (laterBound.bounds.size*4);
	}

	void setQuestion(){
		string question = "";
		switch (Language) {
			
		case 1:
			question = "Please review our game if You enjoy it";
			break;
		case 2:
			question = "Bitte bewerten Sie unser Spiel, wenn es Euch Gefällt";
			break;
		case 3:
			question = "Estimez notre jeu si vous l'aimez";
			break;
		case 4:
			question = "Пожалуйста, оцените нашу игру, если она Вам понравилась";
			break;
		case 5:
			question = "Si prega di valutare il nostro gioco se ti piace";
			break;
		case 6:
			question = "Calificar nuestro juego si te gusta por favor";
			break;
		case 7:
			question = "Classifique o nosso jogo se você apreciá-la, Por favor";
			break;
		case 8:
			question = "如果你喜欢本游戏的话，烦请评论一下吧";
			break;
		case 9:
			question = "如果你喜歡本遊戲的話，煩請評論一下吧";
			break;
		case 10:
			question = "저희 게임이 마음에 드신다면 리뷰를 작성해 주세요";
			break;
		}
		questionText.text = question;
	}
}
