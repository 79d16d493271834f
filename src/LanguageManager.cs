/*
 * Maps the shared static language code, and for level text a level number, to display strings for
 * menus, level titles, level quotes, tutorial hints and dialog prompts. Every getter is a static
 * method that reads the static field language, switches on it for the codes 1 through 10 and
 * returns the matching literal. Callers therefore need to set language before asking for text, and
 * a later change only affects later calls. The level getters nest a second switch on num and, for
 * level 55, a third on LevelLoader.diff. Nothing is cached, so each call walks the switches again
 * and returns a fresh result.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// None of the shown members use instance state: every getter is static and reads only static data.
/// They can be called through the class name from anywhere, with no component instance in a scene.
/// Adding a language means adding one case to every getter below, because each method carries its
/// own copy of the per-language strings rather than sharing a table.
/// </summary>
public class LanguageManager : MonoBehaviour
{
	/// <summary>
	/// Selects the text set for every getter. Judging by the literals, 1 is English, 2 German, 3
	/// French, 4 Russian, 5 Italian, 6 Spanish, 7 Portuguese, 8 Simplified Chinese, 9 Traditional
	/// Chinese and 10 Korean. As a static int it starts at 0, and 0 or any value outside 1 to 10
	/// matches no case in any getter, so each one returns an empty string. The shown code only
	/// reads this field; it is set from outside.
	/// </summary>
	public static int language;

	static bool firstAsk;


	/// <summary>
	/// Returns the play-button label for the current language. For example, language 3 reaches case
	/// 3 and returns "JOUER", and language 8 returns the Chinese label. The capitals are typed into
	/// the literals rather than produced by ToUpper, so any edit has to keep that casing by hand to
	/// match the other entries.
	/// </summary>
	public static string GetPlay ()
	{
		// Starting from string.Empty means that a language value with no matching case leaves s
		// untouched. The method then returns "" rather than null, so callers can assign the result
		// to a text field without a null check. Every getter in this class starts the same way.
		string s = string.Empty;
		// Each case ends in break because C# does not allow control to fall from one case label
		// into the next. Removing a break is a compile error, not a silent change in behaviour.
		switch (language)
		{
			case 1:
				s = "PLAY";
				break;
			case 2:
				s = "SPIELEN";
				break;
			case 3:
				s = "JOUER";
				break;
			case 4:
				s = "ИГРАТЬ";
				break;
			case 5:
				s = "GIOCARE";
				break;
			case 6:
				s = "JUGAR";
				break;
			case 7:
				s = "JOGAR";
				break;	
			case 8:
				s = "开始游戏";
				break;
			case 9:
				s = "開始遊戲";
				break;
			case 10:
				s = "플레이";
				break;
		}
		return s;
	}

	/// <summary>
	/// Returns the label for the route or level-selection entry, using the same lookup as GetPlay.
	/// Language 4 returns "ДОРОГИ" and language 0 returns "". The one-line layout per case is
	/// purely visual; the compiler treats it the same as the multi-line form in GetPlay.
	/// </summary>
	public static string GetWays ()
	{
		string s = string.Empty;
		switch (language)
		{
			case 1:	s = "WAYS";			break;
			case 2:	s = "WEGE";			break;
			case 3: s = "ROUTES";		break;
			case 4:	s = "ДОРОГИ";		break;
			case 5: s = "MODI";			break;
			case 6: s = "FORMAS";		break;
			case 7: s = "MANEIRAS";		break;
			case 8: s = "选择关卡";		break;	
			case 9:	s = "選擇關卡";		break;
			case 10:	s = "길";		break;
		}

		return s;
	}

	/// <summary>
	/// Returns the heading for the list of other games in mixed case, not capitals. Unlike GetYes
	/// and GetNo, it does not call ToUpper, so the result keeps exactly the casing stored here. For
	/// example, language 5 yields "I Nostri Giochi".
	/// </summary>
	public static string GetOurGames ()
	{
		string s = string.Empty;
		switch (language)
		{
			case 1: s = "Our Games";		break;
			case 2: s = "Unsere Spiele";	break;
			case 3: s = "Nos Jeux";			break;
			case 4: s = "Наши Игры";		break;
			case 5: s = "I Nostri Giochi";  break;
			case 6: s = "Nuestros Juegos";  break;
			case 7: s = "Nossos Jogos";		break;	
			case 8: s = "我们的作品";		break;
			case 9: s = "我們的作品";		break;
			case 10: s = "저희가 만든 게임들";		break;
		}
		return s;
	}


	/// <summary>
	/// Returns the "coming soon" notice. Because there is no ToUpper call, the literals are the
	/// final strings. Language 3 returns "ARRIVE BIENTÔT" with its accent preserved, because the
	/// literal is stored that way.
	/// </summary>
	public static string GetComingSoon ()
	{
		string s = string.Empty;
		switch (language)
		{
			case 1: s = "COMING SOON";		break;
			case 2: s = "DEMNÄCHST";		break;
			case 3: s = "ARRIVE BIENTÔT";	break;
			// This is the only entry in this getter that embeds "\n". A text component that
			// honours newlines shows the Russian notice on two lines, while every other language
			// stays on one line. Any layout sized for this label has to allow for that extra line.
			case 4: s = "ПРОДОЛЖЕНИЕ\nСЛЕДУЕТ";	break;
			case 5: s = "PROSSIMAMENTE";	break;
			case 6: s = "PRÓXIMAMENTE";		break;
			case 7: s = "EM BREVE";			break;
			case 8: s = "敬请期待";			break;	
			case 9: s = "敬請期待";			break;
			case 10: s = "곧 찾아 옵니다";	break;
		}
		return s;
	}

	/// <summary>
	/// Returns the pause-menu heading. Cases 1 to 3 return the same literal "PAUSE", and cases 5 to
	/// 7 share "PAUSA". They stay as separate labels, so each can change independently; merging
	/// them into stacked case labels would give identical results today.
	/// </summary>
	public static string GetPause ()
	{
		string s = string.Empty;
		switch (language)
		{
			case 1: s = "PAUSE";	break;
			case 2: s = "PAUSE";	break;
			case 3: s = "PAUSE";	break;
			case 4: s = "ПАУЗА";	break;
			case 5: s = "PAUSA";	break;
			case 6: s = "PAUSA";	break;
			case 7: s = "PAUSA";	break;	
			case 8: s = "暂停游戏";	break;
			case 9:	s = "暫停遊戲";	break;
			case 10: s = "일시 정지";	break;
		}
		return s;
	}

	/// <summary>
	/// Returns the heading for difficulty selection in mixed case. Language 2 returns
	/// "Schwierigkeit". An unset language returns "" like every other getter here.
	/// </summary>
	public static string GetDifficulty ()
	{
		string s = string.Empty;
		switch (language)
		{
			case 1: s = "Difficulty";	break;
			case 2: s = "Schwierigkeit";	break;
			case 3: s = "Difficulté";	break;
			case 4: s = "Сложность";	break;
			case 5: s = "Difficoltà";	break;
			case 6: s = "Dificultad";	break;
			case 7: s = "Dificuldade";	break;	
			case 8: s = "难度";			break;
			case 9:	s = "難度";			break;
			case 10: s = "난이도";		break;
		}
		return s;
	}

	/// <summary>
	/// Returns the label for the first difficulty option. Languages 3 and 5 both return "Facile",
	/// and 6 and 7 both return "Fácil". Each is still its own case, so a translation can be changed
	/// for one language without touching the other.
	/// </summary>
	public static string GetEasy ()
	{
		string s = string.Empty;
		switch (language)
		{
			case 1: s = "Easy";		break;
			case 2: s = "Leicht";	break;
				case 3: s = "Facile";	break;
			case 4: s = "Легкая";	break;
			case 5: s = "Facile";	break;
			case 6: s = "Fácil";	break;
			case 7: s = "Fácil";	break;	
			case 8: s = "简单";		break;
			case 9:	s = "簡單";		break;
			case 10:	s = "쉬움";	break;
		}
		return s;
	}

	/// <summary>
	/// Returns the label for the middle difficulty option. Languages 8 and 9 share the same
	/// characters, because the word is written the same way in both Chinese scripts used here.
	/// Language 1 returns "Normal".
	/// </summary>
	public static string GetNormal ()
	{
		string s = string.Empty;
		switch (language)
		{
			case 1: s = "Normal";	break;
			case 2: s = "Mittel";	break;
			case 3: s = "Ordinaire";	break;
			case 4: s = "Средняя";	break;
			case 5: s = "Normale";	break;
			case 6: s = "Normal";	break;
			case 7: s = "Normal";	break;	
			case 8: s = "正常";		break;
			case 9:	s = "正常";		break;
			case 10: s = "보통";	break;
		}
		return s;
	}

	/// <summary>
	/// Returns the label for the third difficulty option. Languages 3 and 5 share "Difficile", and
	/// 6 and 7 share "Difícil". Language 10 returns the Korean label. Any other language code
	/// yields "".
	/// </summary>
	public static string GetHard ()
	{
		string s = string.Empty;
		switch (language)
		{
			case 1: s = "Hard";		break;
				case 2: s = "Schwer";	break;
			case 3: s = "Difficile";	break;
			case 4: s = "Сложная";	break;
			case 5: s = "Difficile";	break;
			case 6: s = "Difícil";	break;
			case 7: s = "Difícil";	break;	
			case 8: s = "困难";		break;
			case 9:	s = "困難";		break;
			case 10: s = "어려움";	break;
		}
		return s;
	}


	/// <summary>
	/// Builds the numbered title of level num for the level-end screen in the current language. The
	/// result is a two-digit number, a dot and the title, taken straight from the literal. For
	/// example, language 1 and num 8 give "08.the Lighthouse". num 1 to 54 map directly, and num 55
	/// also depends on LevelLoader.diff. Any other num returns "00.Error", and an unknown language
	/// returns "".
	/// </summary>
	public static string GetLevelName_LevelEnd (int num)
	{
		string s = string.Empty;

		// The outer switch picks one complete per-language block, and each block holds its own
		// nested switch on num. A language's titles therefore sit together, but the same 55-entry
		// layout is repeated for every language. The whole structure is repeated again in
		// GetLevelName_Gameplay.
		switch (language)
		{
			// English block. With num 22 the inner switch stops at case 22 and returns "22.the
			// Train". Its final break then leaves the whole method's language switch, which goes
			// straight to the return.
			case 1:

			// The "NN." prefix is part of each literal, not formatted from num. Renumbering a
			// level or inserting one means editing every affected literal in every language block.
			// The number prefix also matters to any code that shows or parses these strings.
			switch (num)
			{
				case 1:  s = "01.the Road"; break;
				case 2:  s = "02.Samsara"; break;
				case 3:  s = "03.the Bridge"; break;
				case 4:  s = "04.the Boat"; break;
				case 5:  s = "05.the Church"; break;
				case 6:  s = "06.the Bell"; break;
				case 7:  s = "07.the Route"; break;
				case 8:  s = "08.the Lighthouse"; break;
				case 9:  s = "09.the Gasoline Station"; break;
				case 10:  s = "10.the Gas Pump"; break;
				case 11:  s = "11.the Pasture"; break;
				case 12:  s = "12.the Combine"; break;
				case 13:  s = "13.the Village"; break;
				case 14:  s = "14.the Mill"; break;
				case 15:  s = "15.the Highway"; break;
				case 16:  s = "16.Welcome"; break;
				case 17:  s = "17.the Industrial Zone"; break;
				case 18:  s = "18.the Factory"; break;
				case 19:  s = "19.the Residential Area"; break;
				case 20:  s = "20.the Room"; break;
				case 21:  s = "21.the Terminus"; break;
				case 22:  s = "22.the Train"; break;
				case 23:  s = "23.the Street"; break;
				case 24:  s = "24.the City Hall"; break;
				case 25:  s = "25.Skyscrapers"; break;
				case 26:  s = "26.the Roof"; break;
				case 27:  s = "27.the Park"; break;
				case 28:  s = "28.the Bench"; break;
				case 29:  s = "29.the Square"; break;
				case 30:  s = "30.the Memorial"; break;
				case 31:  s = "31.the Port"; break;
				case 32:  s = "32.the Tanker"; break;
				case 33:  s = "33.the Sea"; break;
				case 34:  s = "34.the Ship"; break;
				case 35:  s = "35.the Island"; break;
				case 36:  s = "36.the Pier"; break;
				case 37:  s = "37.the Abandoned Camp"; break;
				case 38:  s = "38.the Map"; break;
				case 39:  s = "39.Jungle"; break;
				case 40:  s = "40.the Signs"; break;
				case 41:  s = "41.the Cave"; break;
				case 42:  s = "42.the Trap"; break;
				case 43:  s = "43.the Grot"; break;
				case 44:  s = "44.Underwater City"; break;
				case 45:  s = "45.the Puddle Jumper"; break;
				case 46:  s = "46.the Cabin"; break;
				case 47:  s = "47.the Platform"; break;
				case 48:  s = "48.the Hut"; break;
				case 49:  s = "49.the Ruins"; break;
				case 50:  s = "50.the Cinema"; break;
				case 51:  s = "51.Foothills"; break;
				case 52:  s = "52.the Waterfall"; break;
				case 53:  s = "53.the Prayer Flags"; break;
				case 54:  s = "54.the Temple"; break;
				// Level 55 is the only entry whose text depends on more than language and num. It
				// reads LevelLoader.diff each time it is called and picks one of three titles for
				// the "e", empty-string and "h" values. Any other value, including null, matches
				// none of the three labels and leaves s as string.Empty. The method then returns
				// "" rather than "00.Error", because the default case belongs to the outer num
				// switch.
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.Substance"; break;
					case "": s = "55.Knowledge"; break;
					case "h": s = "55.Enlightenment"; break;
				}
					// This break ends case 55 of the num switch. The breaks inside the diff switch
					// only leave that innermost switch. Without this break, control would reach
					// the default label, which C# rejects at compile time.
					break;
				// Any num outside 1 to 55, such as 0, negative numbers or 56, lands here. A bad
				// level number then shows up on screen as "00.Error" instead of a blank label,
				// which makes it easy to spot.
				default: s = "00.Error"; break;
			}
			
			// Ends the English language case. Each language block needs its own closing break, for
			// the same no-fall-through rule that applies to the inner cases.
			break;

			// German block, with the same 55 slots. For example, num 21 returns "21.der Bahnhof"
			// and num 44 returns "44.Unterwasserstadt". The German entries keep their umlauts as
			// typed, for example "14.die Mühle".
			case 2:
		
			switch (num)
			{
				case 1:  s = "01.die Straße"; 				break;
				case 2:  s = "02.Samsara"; 					break;
				case 3:  s = "03.die Brücke"; 				break;
				case 4:  s = "04.das Boot"; 				break;
				case 5:  s = "05.die Kirche"; 				break;
				case 6:  s = "06.die Glocke"; 				break;
				case 7:  s = "07.die Route"; 				break;
				case 8:  s = "08.der Leuchtturm"; 			break;
				case 9:  s = "09.die Tankstelle"; 			break;
				case 10: s = "10.die Gaspumpe"; 			break;
				case 11: s = "11.die Weide"; 				break;
				case 12: s = "12.der Mähdrescher"; 			break;
				case 13: s = "13.das Dorf"; 				break;
				case 14: s = "14.die Mühle"; 				break;
				case 15: s = "15.die Autobahn"; 				break;
				case 16: s = "16.Willkommen"; 				break;
				case 17: s = "17.die Industriezone";			break;
				case 18: s = "18.die Fabrik";				break;
				case 19: s = "19.das Wohngebiet";			break;
				case 20: s = "20.das Zimmer";				break;
				case 21: s = "21.der Bahnhof";				break;
				case 22: s = "22.die Bahn";					break;
				case 23: s = "23.die Straße";				break;
				case 24: s = "24.das Rathaus";				break;
				case 25: s = "25.Wolkenkratzer";				break;
				case 26: s = "26.das Dach";					break;
				case 27: s = "27.der Park";					break;
				case 28: s = "28.der Bank";					break;
				case 29: s = "29.der Plats";					break;
				case 30: s = "30.das Denkmal";				break;
				case 31: s = "31.der Hafen";					break;
				case 32: s = "32.der Tanker"; 				break;
				case 33: s = "33.das Meer"; 					break;
				case 34: s = "34.das Schiff"; 				break;
				case 35: s = "35.die Insel"; 				break;
				case 36: s = "36.der Pier"; 					break;
				case 37: s = "37.das Lager"; 				break;
				case 38: s = "38.die Karte"; 				break;
				case 39: s = "39.der Dschungel"; 			break;
				case 40: s = "40.die Zeichen"; 				break;
				case 41: s = "41.die Höhle"; 				break;
				case 42: s = "42.die Falle"; 				break;
				case 43: s = "43.die Grot"; 					break;
				case 44: s = "44.Unterwasserstadt"; 			break;
				case 45: s = "45.das Flugzeug"; 				break;
				case 46: s = "46.die Kajüte";				break;
				case 47: s = "47.die Plattform";				break;
				case 48: s = "48.die Hütte";					break;
				case 49: s = "49.die Ruinen";				break;
				case 50: s = "50.das Kino";					break;
				case 51: s = "51.das Vorgebirge";			break;
				case 52: s = "52.der Wasserfall"; 			break;
				case 53: s = "53.die Flagge"; 				break;
				case 54: s = "54.der Tempel"; 				break;
				// With language 2, num 55 and diff equal to "h", the lookup goes outer case 2,
				// inner case 55, then diff case "h", and returns "55.die Aufklärung". With diff
				// "e" it returns "55.die Substanz" instead.
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.die Substanz"; break;
					case "": s = "55.das Wissen"; break;
					case "h": s = "55.die Aufklärung"; break;
				}
					break;
				default:	s = "00.Error";				break;
			}

			break;

			// French block. For example, num 5 returns "05.L'Eglise"; the apostrophe needs no
			// escaping inside a C# double-quoted literal. num 35 gives "35.l'Île".
			case 3:

			switch (num)
			{
				case 1:  s = "01.la Route"; 				break;
				case 2:  s = "02.Samsara"; 					break;
				case 3:  s = "03.le Pont"; 					break;
				case 4:  s = "04.le Bateau"; 				break;
				case 5:  s = "05.L'Eglise"; 				break;
				case 6:  s = "06.la Cloche"; 				break;
				case 7:  s = "07.la Voie"; 					break;
				case 8:  s = "08.le Phare"; 				break;
				case 9:  s = "09.la Station D'Essence";		break;
				case 10: s = "10.la Pompe à Gaz";			break;
				case 11: s = "11.le Pâturage"; 				break;
				case 12: s = "12.la Moissonneuse"; 			break;
				case 13: s = "13.le Village"; 				break;
				case 14: s = "14.le Moulin"; 				break;
				case 15: s = "15.l'Autoroute"; 				break;
				case 16: s = "16.Bienvenue"; 				break;
				case 17: s = "17.la Zone Industrielle";		break;
				case 18: s = "18.l'Usine";					break;
				case 19: s = "19.la Zone Résidentielle";		break;
				case 20: s = "20.la Chambre";				break;
				case 21: s = "21.la Gare";					break;
				case 22: s = "22.le Train";					break;
				case 23: s = "23.la Rue";					break;
				case 24: s = "24.la Mairie";					break;
				case 25: s = "25.Grattes Ciels";				break;
				case 26: s = "26.le Toit";					break;
				case 27: s = "27.le Parc";					break;
				case 28: s = "28.le Banc";					break;
				case 29: s = "29.la Place";					break;
				case 30: s = "30.le Mémorial";				break;
				case 31: s = "31.le Port";					break;
				case 32: s = "32.le Pétrolier";				break;
				case 33: s = "33.la Mer"; 					break;
				case 34: s = "34.le Bateau"; 				break;
				case 35: s = "35.l'Île"; 					break;
				case 36: s = "36.la Jetée"; 					break;
				case 37: s = "37.le Camp"; 					break;
				case 38: s = "38.la Carte"; 					break;
				case 39: s = "39.la Jungle"; 				break;
				case 40: s = "40.les Panneaux"; 				break;
				case 41: s = "41.la Cave"; 					break;
				case 42: s = "42.le Piège"; 					break;
				case 43: s = "43.le Grot"; 					break;
				case 44: s = "44.Underwater Ville"; 			break;
				case 45: s = "45.l'Avion"; 					break;
				case 46: s = "46.la Cabine";					break;
				case 47: s = "47.Plate-forme";				break;
				case 48: s = "48.la Hutte";					break;
				case 49: s = "49.les Ruines";				break;
				case 50: s = "50.le Cinéma";					break;
				case 51: s = "51.Contreforts";				break;
				case 52: s = "52.la Cascade"; 				break;
				case 53: s = "53.Drapeaux"; 					break;
				case 54: s = "54.le Temple"; 				break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.la Substance"; break;
					case "": s = "55.la Connaissance"; break;
					case "h": s = "55.le Éclaircissement"; break;
				}
					break;
				default:	s = "00.Error";				break;
			}
			break;


			// Russian block, with Cyrillic literals after the ASCII digit prefix. For example, num
			// 45 returns "45.Кукурузник". The compiler only reads these literals correctly if the
			// source file is saved in an encoding it recognises as Unicode, such as UTF-8.
			case 4:

			switch (num)
			{
				case 1:  s = "01.Дорога"; 				break;
				case 2:  s = "02.Самсара"; 				break;
				case 3:  s = "03.Мост";					break;
				case 4:  s = "04.Лодка"; 				break;
				case 5:  s = "05.Церковь";				break;
				case 6:  s = "06.Колокол";				break;
				case 7:  s = "07.Трасса"; 				break;
				case 8:  s = "08.Маяк"; 					break;
				case 9:  s = "09.Бензоколонка";			break;
				case 10: s = "10.Колонка";				break;
				case 11: s = "11.Пастбище";				break;
				case 12: s = "12.Комбайн"; 				break;
				case 13: s = "13.Деревня"; 				break;
				case 14: s = "14.Мельница"; 				break;
				case 15: s = "15.Магистраль"; 			break;
				case 16: s = "16.Добро Пожаловать"; 		break;
				case 17: s = "17.Индустриальная Зона";	break;
				case 18: s = "18.Завод";					break;
				case 19: s = "19.Спальный Район";		break;
				case 20: s = "20.Комната";				break;
				case 21: s = "21.Вокзал";				break;
				case 22: s = "22.Поезд";					break;
				case 23: s = "23.Улица";					break;
				case 24: s = "24.Мэрия";					break;
				case 25: s = "25.Небоскребы";			break;
				case 26: s = "26.Крыша";					break;
				case 27: s = "27.Парк";					break;
				case 28: s = "28.Скамейка";				break;
				case 29: s = "29.Площадь";				break;
				case 30: s = "30.Статуя";				break;
				case 31: s = "31.Порт";					break;
				case 32: s = "32.Танкер"; 				break;
				case 33: s = "33.Море"; 					break;
				case 34: s = "34.Лодка"; 				break;
				case 35: s = "35.Остров"; 				break;
				case 36: s = "36.Пирс"; 					break;
				case 37: s = "37.Заброшенная Палатка"; 	break;
				case 38: s = "38.Карта"; 				break;
				case 39: s = "39.Джунгли"; 				break;
				case 40: s = "40.Знаки"; 				break;
				case 41: s = "41.Пещера"; 				break;
				case 42: s = "42.Ловушка"; 				break;
				case 43: s = "43.Грот"; 					break;
				case 44: s = "44.Подводный Город"; 		break;
				case 45: s = "45.Кукурузник"; 			break;
				case 46: s = "46.Кабина";				break;
				case 47: s = "47.Площадка";				break;
				case 48: s = "48.Хижина";				break;
				case 49: s = "49.Руины";					break;
				case 50: s = "50.Кинозал";				break;
				case 51: s = "51.Подножье горы";			break;
				case 52: s = "52.Водопад"; 				break;
				case 53: s = "53.Флажки"; 				break;
				case 54: s = "54.Храм"; 					break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.Материя"; break;
					case "": s = "55.Знание"; break;
					case "h": s = "55.Просветление"; break;
				}
					break;
				default:	s = "00.Error";				break;
			}
			break;


			// Italian block. For example, num 13 returns "13.il Villaggio" and num 54 returns
			// "54.il Tempio". Slots 1, 7 and 23 all hold a "la Strada" title with their own number
			// prefix, so the prefix is what tells these levels apart.
			case 5:

			switch (num)
			{
				case 1:  s = "01.la Strada"; 				break;
				case 2:  s = "02.Samsara"; 					break;
				case 3:  s = "03.il Ponte";					break;
				case 4:  s = "04.la Barca"; 					break;
				case 5:  s = "05.la Chiese";					break;
				case 6:  s = "06.la Campana"; 				break;
				case 7:  s = "07.la Strada";					break;
				case 8:  s = "08.il Faro"; 					break;
				case 9:  s = "09.la Stazion di Benzina"; 	break;
				case 10: s = "10.la Pompa di Benzina";		break;
				case 11: s = "11.Pascolo";					break;
				case 12: s = "12.Mietitrebbia";				break;
				case 13: s = "13.il Villaggio";				break;
				case 14: s = "14.il Mulino";					break;
				case 15: s = "15.l'Autostrada"; 				break;
				case 16: s = "16.Benvenuto"; 				break;
				case 17: s = "17.la Zona Industriale";		break;
				case 18: s = "18.la Fabbrica";				break;
				case 19: s = "19.la Zona Residenziale";		break;
				case 20: s = "20.la Stanza"; 				break;
				case 21: s = "21.la Stazione";				break;
				case 22: s = "22.il Treno"; 					break;
				case 23: s = "23.la Strada"; 				break;
				case 24: s = "24.il Municipio"; 				break;
				case 25: s = "25.Grattacieli"; 				break;
				case 26: s = "26.il Tetto"; 					break;
				case 27: s = "27.il Parco"; 					break;
				case 28: s = "28.la Panca"; 					break;
				case 29: s = "29.la Piazza"; 				break;
				case 30: s = "30.il Memoriale"; 				break;
				case 31: s = "31.il Porto"; 					break;
				case 32: s = "32.la Petroliera";				break;
				case 33: s = "33.il Mare"; 					break;
				case 34: s = "34.la Nave"; 					break;
				case 35: s = "35.l'Isola"; 					break;
				case 36: s = "36.il Molo"; 					break;
				case 37: s = "37.il Campo"; 					break;
				case 38: s = "38.la Мappa"; 					break;
				case 39: s = "39.Giungla"; 					break;
				case 40: s = "40.i Segni"; 					break;
				case 41: s = "41.la Grotta"; 				break;
				case 42: s = "42.la Trappola"; 				break;
				case 43: s = "43.il Grot"; 					break;
				case 44: s = "44.Subacquea Città"; 			break;
				case 45: s = "45.l'Aereo"; 					break;
				case 46: s = "46.la Cabina";					break;
				case 47: s = "47.Piattaforma";				break;
				case 48: s = "48.la Capanna";				break;
				case 49: s = "49.le Rovine";				break;
				case 50: s = "50.il Cinema";					break;
				case 51: s = "51.Piedi";						break;
				case 52: s = "52.la Cascata"; 				break;
				case 53: s = "53.il Pavese"; 				break;
				case 54: s = "54.il Tempio"; 				break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.Sostanza"; break;
					case "": s = "55.la Conoscenza"; break;
					case "h": s = "55.il Illuminismo"; break;
				}
					break;
				default:	s = "00.Error";				break;
			}
			break;


			// Spanish block. For example, num 44 returns "44.Ciudad bajo el Agua" and num 24
			// returns "24.Ayuntamiento". Level 55 resolves through LevelLoader.diff exactly as in
			// the other language blocks.
			case 6: 

			switch (num)
			{
				case 1:  s = "01.la Carretera"; 				break;
				case 2:  s = "02.Samsara"; 					break;
				case 3:  s = "03.el Puente";					break;
				case 4:  s = "04.el Barco"; 					break;
				case 5:  s = "05.la Iglesia";				break;
				case 6:  s = "06.la Campana"; 				break;
				case 7:  s = "07.la Ruta";					break;
				case 8:  s = "08.el Faro"; 					break;
				case 9:  s = "09.la Estación de Gasolina"; 	break;
				case 10: s = "10.la Bomba de Gas";			break;
				case 11: s = "11.el Pasto";					break;
				case 12: s = "12.la Cosechadora";			break;
				case 13: s = "13.el Pueblo";					break;
				case 14: s = "14.el Molino";					break;
				case 15: s = "15.la Autopista"; 				break;
				case 16: s = "16.Benvenuto"; 				break;
				case 17: s = "17.la Zone Industriale";		break;
				case 18: s = "18.la Fábrica";				break;
				case 19: s = "19.la Zona Residencial";		break;
				case 20: s = "20.el Cuarto"; 				break;
				case 21: s = "21.la Estación";				break;
				case 22: s = "22.el Tren"; 					break;
				case 23: s = "23.la Calle"; 					break;
				case 24: s = "24.Ayuntamiento"; 				break;
				case 25: s = "25.Rascacielos"; 				break;
				case 26: s = "26.el Techo"; 					break;
				case 27: s = "27.el Parque"; 				break;
				case 28: s = "28.el Banco"; 					break;
				case 29: s = "29.la Plaza"; 					break;
				case 30: s = "30.el Memorial"; 				break;
				case 31: s = "31.el Puerto"; 				break;
				case 32: s = "32.el Petrolero";				break;
				case 33: s = "33.el Mar"; 					break;
				case 34: s = "34.el Barco"; 					break;
				case 35: s = "35.la Isla"; 					break;
				case 36: s = "36.el Muelle"; 				break;
				case 37: s = "37.Acampar"; 					break;
				case 38: s = "38.el Mapa"; 					break;
				case 39: s = "39.la Jungla"; 				break;
				case 40: s = "40.las Señales"; 				break;
				case 41: s = "41.la Cueva"; 					break;
				case 42: s = "42.la Тrampa"; 				break;
				case 43: s = "43.el Grot"; 					break;
				case 44: s = "44.Ciudad bajo el Agua"; 		break;
				case 45: s = "45.el Avión"; 					break;
				case 46: s = "46.la Cabina";					break;
				case 47: s = "47.Plataforma";				break;
				case 48: s = "48.la Choza";					break;
				case 49: s = "49.los Restos";				break;
				case 50: s = "50.el Cine";					break;
				case 51: s = "51.las Estribaciones";			break;
				case 52: s = "52.la Cascada"; 				break;
				case 53: s = "53.Banderas"; 					break;
				case 54: s = "54.el Templo"; 				break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.la Sustancia"; break;
					case "": s = "55.el Conocimiento"; break;
					case "h": s = "55.la Ilustración"; break;
				}
					break;
				default:	s = "00.Error";				break;
			}
			break;


			// Portuguese block. For example, num 25 returns "25.Arranha-Céus" and num 21 returns
			// "21.a Estação". Levels 1 and 15 both carry an "a Estrada" title and are told apart
			// only by their prefixes.
			case 7:

			switch (num)
			{
				case 1:  s = "01.a Estrada"; 				break;
				case 2:  s = "02.Samsara"; 					break;
				case 3:  s = "03.a Ponte";					break;
				case 4:  s = "04.o Barco"; 					break;
				case 5:  s = "05.a Igreja";					break;
				case 6:  s = "06.o Sino"; 					break;
				case 7:  s = "07.o Percurso";				break;
				case 8:  s = "08.o Farol"; 					break;
				case 9:  s = "09.o Posto de Gasolina"; 		break;
				case 10: s = "10.a Bomba de Gás";			break;
				case 11: s = "11.Pasto";						break;
				case 12: s = "12.a Combinar";				break;
				case 13: s = "13.a Vila";					break;
				case 14: s = "14.o Moinho";					break;
				case 15: s = "15.a Estrada"; 				break;
				case 16: s = "16.Bem Vinda"; 				break;
				case 17: s = "17.la Zona Industrial";		break;
				case 18: s = "18.a Fabrica";					break;
				case 19: s = "19.na Área Residencial";		break;
				case 20: s = "20.a Sala"; 					break;
				case 21: s = "21.a Estação";					break;
				case 22: s = "22.o Trem"; 					break;
				case 23: s = "23.a Rua"; 					break;
				case 24: s = "24.a Prefeitura"; 				break;
				case 25: s = "25.Arranha-Céus"; 				break;
				case 26: s = "26.o Telhado"; 				break;
				case 27: s = "27.o Parque"; 					break;
				case 28: s = "28.o Banco"; 					break;
				case 29: s = "29.a Praça"; 					break;
				case 30: s = "30.o Memorial"; 				break;
				case 31: s = "31.o Porto"; 					break;
				case 32: s = "32.o Petroleiro";				break;
				case 33: s = "33.o Mar"; 					break;
				case 34: s = "34.o Navio"; 					break;
				case 35: s = "35.a Ilha"; 					break;
				case 36: s = "36.o Pier"; 					break;
				case 37: s = "37.o Acampamento"; 			break;
				case 38: s = "38.la Mappa"; 					break;
				case 39: s = "39.a Floresta"; 				break;
				case 40: s = "40.os Sinais"; 				break;
				case 41: s = "41.a Caverna"; 				break;
				case 42: s = "42.a Armadilha"; 				break;
				case 43: s = "43.o Grot"; 					break;
				case 44: s = "44.Underwater Cidade"; 		break;
				case 45: s = "45.o Avião"; 					break;
				case 46: s = "46.a Cabine";					break;
				case 47: s = "47.Plataforma";				break;
				case 48: s = "48.a Cabana";					break;
				case 49: s = "49.as Ruínas";					break;
				case 50: s = "50.o Cinema";					break;
				case 51: s = "51.Sopé";						break;
				case 52: s = "52.a Cachoeira"; 				break;
				case 53: s = "53.Bandeiras"; 				break;
				case 54: s = "54.o Templo"; 					break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.a Substância"; break;
					case "": s = "55.o Conhecimento"; break;
					case "h": s = "55.a Iluminação"; break;
				}
					break;
				default:	s = "00.Error";				break;
			}
			break;


			// Simplified Chinese block. The prefix stays ASCII digits and a dot, followed by the
			// Chinese title. For example, num 2 returns "02.轮回" and num 8 returns "08.灯塔". Level
			// 55 still switches on LevelLoader.diff.
			case 8:

			switch (num)
			{
				case 1:  s = "01.路"; 				break;
				case 2:  s = "02.轮回"; 					break;
				case 3:  s = "03.桥";					break;
				case 4:  s = "04.船"; 					break;
				case 5:  s = "05.教堂";				break;
				case 6:  s = "06.铃"; 				break;
				case 7:  s = "07.航线";					break;
				case 8:  s = "08.灯塔"; 					break;
				case 9:  s = "09.加油站"; break;
				case 10: s = "10.气泵";			break;
				case 11: s = "11.牧场";					break;
				case 12: s = "12.联合";				break;
				case 13: s = "13.村庄";				break;
				case 14: s = "14.磨坊";					break;
				case 15: s = "15.高速公路"; 				break;
				case 16: s = "16.欢迎"; 				break;
				case 17: s = "17.工业区";		break;
				case 18: s = "18.工厂";				break;
				case 19: s = "19.居民区";		break;
				case 20: s = "20.房间"; 				break;
				case 21: s = "21.终点站";				break;
				case 22: s = "22.火车"; 					break;
				case 23: s = "23.街道"; 					break;
				case 24: s = "24.市政厅"; 				break;
				case 25: s = "25.摩天大楼"; 				break;
				case 26: s = "26.楼顶"; 					break;
				case 27: s = "27.公园"; 					break;
				case 28: s = "28.长凳"; 					break;
				case 29: s = "29.广场"; 					break;
				case 30: s = "30.纪念馆"; 				break;
				case 31: s = "31.港口"; 					break;
				case 32: s = "32.油轮";				break;
				case 33: s = "33.海"; 					break;
				case 34: s = "34.船"; 					break;
				case 35: s = "35.岛"; 					break;
				case 36: s = "36.码头"; 					break;
				case 37: s = "37.废弃的营地"; 			break;
				case 38: s = "38.地图"; 					break;
				case 39: s = "39.丛林"; 				break;
				case 40: s = "40.标志"; 				break;
				case 41: s = "41.洞穴"; 				break;
				case 42: s = "42.陷阱"; 				break;
				case 43: s = "43.岩洞"; 					break;
				case 44: s = "44.水下城市"; 			break;
				case 45: s = "45.小飞机"; 			break;
				case 46: s = "46.机舱";				break;
				case 47: s = "47.平台";				break;
				case 48: s = "48.棚屋";				break;
				case 49: s = "49.废墟";				break;
				case 50: s = "50.电影";				break;
				case 51: s = "51.山麓";			break;
				case 52: s = "52.瀑布"; 				break;
				case 53: s = "53.旗"; 				break;
				case 54: s = "54.寺庙"; 					break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.物质"; break;
					case "": s = "55.知识"; break;
					case "h": s = "55.启示"; break;
				}
					break;
				default: s = "00.Error";			break;
			}
			break;


			// Traditional Chinese block, which parallels case 8 entry for entry with traditional
			// character forms. For example, num 30 returns "30.紀念館" where case 8 gives "30.纪念馆".
			// Where both scripts write a title the same way, such as "01.路", the two blocks hold
			// identical literals.
			case 9:

			switch (num)
			{
				case 1:  s = "01.路"; 				break;
				case 2:  s = "02.輪回"; 					break;
				case 3:  s = "03.橋";					break;
				case 4:  s = "04.船"; 					break;
				case 5:  s = "05.教堂";				break;
				case 6:  s = "06.鈴"; 				break;
				case 7:  s = "07.航線";					break;
				case 8:  s = "08.燈塔"; 					break;
				case 9:  s = "09.加油站"; break;
				case 10: s = "10.氣泵";			break;
				case 11: s = "11.牧場";					break;
				case 12: s = "12.聯合";				break;
				case 13: s = "13.村莊";				break;
				case 14: s = "14.磨坊";					break;
				case 15: s = "15.高速公路"; 				break;
				case 16: s = "16.歡迎"; 				break;
				case 17: s = "17.工業區";		break;
				case 18: s = "18.工廠";				break;
				case 19: s = "19.居民區";		break;
				case 20: s = "20.房間"; 				break;
				case 21: s = "21.終點站";				break;
				case 22: s = "22.火車"; 					break;
				case 23: s = "23.街道"; 					break;
				case 24: s = "24.市政廳"; 				break;
				case 25: s = "25.摩天大樓"; 				break;
				case 26: s = "26.樓頂"; 					break;
				case 27: s = "27.公園"; 					break;
				case 28: s = "28.長凳"; 					break;
				case 29: s = "29.廣場"; 					break;
				case 30: s = "30.紀念館"; 				break;
				case 31: s = "31.港口"; 					break;
				case 32: s = "32.油輪";				break;
				case 33: s = "33.海"; 					break;
				case 34: s = "34.船"; 					break;
				case 35: s = "35.島"; 					break;
				case 36: s = "36.碼頭"; 					break;
				case 37: s = "37.廢棄的營地"; 			break;
				case 38: s = "38.地圖"; 					break;
				case 39: s = "39.叢林"; 				break;
				case 40: s = "40.標誌"; 				break;
				case 41: s = "41.洞穴"; 				break;
				case 42: s = "42.陷阱"; 				break;
				case 43: s = "43.岩洞"; 					break;
				case 44: s = "44.水下城市"; 			break;
				case 45: s = "45.小飛機"; 			break;
				case 46: s = "46.機艙";				break;
				case 47: s = "47.平台";				break;
				case 48: s = "48.棚屋";				break;
				case 49: s = "49.廢墟";				break;
				case 50: s = "50.電影";				break;
				case 51: s = "51.山麓";			break;
				case 52: s = "52.瀑布"; 				break;
				case 53: s = "53.旗"; 				break;
				case 54: s = "54.寺廟"; 					break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.物質"; break;
					case "": s = "55.知識"; break;
					case "h": s = "55.啟示"; break;
				}
					break;
				default: s = "00.Error";			break;
			}
			break;
		

			// Korean block. Some titles contain spaces, such as "10.주유 펌프" for num 10, so a label
			// fitted to the longest title has to allow for the full width. num 33 returns "33.바다".
			case 10:

			switch (num)
			{
				case 1:  s = "01.길"; 				break;
				case 2:  s = "02.삼사라"; 					break;
				case 3:  s = "03.다리";					break;
				case 4:  s = "04.배"; 					break;
				case 5:  s = "05.교회";				break;
				case 6:  s = "06.종"; 				break;
				case 7:  s = "07.경로";					break;
				case 8:  s = "08.등대"; 					break;
				case 9:  s = "09.주유소"; break;
				case 10: s = "10.주유 펌프";			break;
				case 11: s = "11.초원";					break;
				case 12: s = "12.콤바인";				break;
				case 13: s = "13.마을";				break;
				case 14: s = "14.방앗간";					break;
				case 15: s = "15.고속도로"; 				break;
				case 16: s = "16.환영"; 				break;
				case 17: s = "17.공업지대";		break;
				case 18: s = "18.공장";				break;
				case 19: s = "19.주택가";		break;
				case 20: s = "20.방"; 				break;
				case 21: s = "21.종착역";				break;
				case 22: s = "22.기차"; 					break;
				case 23: s = "23.거리"; 					break;
				case 24: s = "24.시청"; 				break;
				case 25: s = "25.고층 건물"; 				break;
				case 26: s = "26.지붕"; 					break;
				case 27: s = "27.공원"; 					break;
				case 28: s = "28.벤치"; 					break;
				case 29: s = "29.광장"; 					break;
				case 30: s = "30.기념비"; 				break;
				case 31: s = "31.항구"; 					break;
				case 32: s = "32.유조선";				break;
				case 33: s = "33.바다"; 					break;
				case 34: s = "34.배"; 					break;
				case 35: s = "35.섬"; 					break;
				case 36: s = "36.부두"; 					break;
				case 37: s = "37.버려진 캠프"; 			break;
				case 38: s = "38.지도"; 					break;
				case 39: s = "39.정글"; 				break;
				case 40: s = "40.노래"; 				break;
				case 41: s = "41.동굴"; 				break;
				case 42: s = "42.덫"; 				break;
				case 43: s = "43.작은 동굴"; 					break;
				case 44: s = "44.수중 도시"; 			break;
				case 45: s = "45.경비행기"; 			break;
				case 46: s = "46.선실";				break;
				case 47: s = "47.착륙장";				break;
				case 48: s = "48.오두막";				break;
				case 49: s = "49.폐허";				break;
				case 50: s = "50.극장";				break;
				case 51: s = "51.작은 언덕";			break;
				case 52: s = "52.폭포"; 				break;
				case 53: s = "53.기도 기발"; 				break;
				case 54: s = "54.사원"; 					break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.물질"; break;
					case "": s = "55.지식"; break;
					case "h": s = "55.깨우침"; break;
				}
					break;
				default: s = "00.Error";			break;
			}
			break;

		}
		// The title is returned with the casing stored in the literal. Unlike GetLevelName_Pause
		// and GetLevelName_LevelText, nothing here converts it to capitals.
		return s;

	}



	/// <summary>
	/// Returns the numbered level title for display during gameplay. It holds its own per-language
	/// tables, which match GetLevelName_LevelEnd in layout, prefix format, default "00.Error" and
	/// the diff-dependent level 55. Because the two are separate copies, a translation fixed in one
	/// method is not picked up by the other; both have to be edited together.
	/// </summary>
	public static string GetLevelName_Gameplay (int num)
	{
		string s = string.Empty;

		// As in the level-end getter, a language outside 1 to 10 skips every block and the method
		// returns "". An out-of-range num inside a known language returns "00.Error".
		switch (language)
		{
			// English block. For example, num 37 returns "37.the Abandoned Camp" and num 51
			// returns "51.Foothills". Some titles have no leading article, which is why they are
			// not uniformly formed as "the" plus a noun.
			case 1:


			switch (num)
			{
				case 1:  s = "01.the Road"; break;
				case 2:  s = "02.Samsara"; break;
				case 3:  s = "03.the Bridge"; break;
				case 4:  s = "04.the Boat"; break;
				case 5:  s = "05.the Church"; break;
				case 6:  s = "06.the Bell"; break;
				case 7:  s = "07.the Route"; break;
				case 8:  s = "08.the Lighthouse"; break;
				case 9:  s = "09.the Gasoline Station"; break;
				case 10: s = "10.the Gas Pump"; break;
				case 11: s = "11.the Pasture"; break;
				case 12: s = "12.the Combine"; break;
				case 13: s = "13.the Village"; break;
				case 14: s = "14.the Mill"; break;
				case 15: s = "15.the Highway"; break;
				case 16: s = "16.Welcome"; break;
				case 17: s = "17.the Industrial Zone"; break;
				case 18: s = "18.the Factory"; break;
				case 19: s = "19.the Residential Area"; break;
				case 20: s = "20.the Room"; break;
				case 21: s = "21.the Terminus"; break;
				case 22: s = "22.the Train"; break;
				case 23: s = "23.the Street"; break;
				case 24: s = "24.the City Hall"; break;
				case 25: s = "25.Skyscrapers"; break;
				case 26: s = "26.the Roof"; break;
				case 27: s = "27.the Park"; break;
				case 28: s = "28.the Bench"; break;
				case 29: s = "29.the Square"; break;
				case 30: s = "30.the Memorial"; break;
				case 31: s = "31.the Port"; break;
				case 32: s = "32.the Tanker"; break;
				case 33: s = "33.the Sea"; break;
				case 34: s = "34.the Ship"; break;
				case 35: s = "35.the Island"; break;
				case 36: s = "36.the Pier"; break;
				case 37: s = "37.the Abandoned Camp"; break;
				case 38: s = "38.the Map"; break;
				case 39: s = "39.Jungle"; break;
				case 40: s = "40.the Signs"; break;
				case 41: s = "41.the Cave"; break;
				case 42: s = "42.the Trap"; break;
				case 43: s = "43.the Grot"; break;
				case 44: s = "44.Underwater City"; break;
				case 45: s = "45.the Puddle Jumper"; break;
				case 46: s = "46.the Cabin"; break;
				case 47: s = "47.the Platform"; break;
				case 48: s = "48.the Hut"; break;
				case 49: s = "49.the Ruins"; break;
				case 50: s = "50.the Cinema"; break;
				case 51: s = "51.Foothills"; break;
				case 52: s = "52.the Waterfall"; break;
				case 53: s = "53.the Prayer Flags"; break;
				case 54: s = "54.the Temple"; break;
				// Reads LevelLoader.diff again at call time, so the same num 55 can show three
				// different titles during one session if diff changes between calls. With diff "e"
				// the English result is "55.Substance". A diff value outside the three labels
				// leaves the result empty.
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.Substance"; break;
					case "": s = "55.Knowledge"; break;
					case "h": s = "55.Enlightenment"; break;
				}
					break;
				// Catches any num other than 1 to 55 in the English block and returns the visible
				// marker "00.Error".
				default: s = "00.Error"; break;
			}
			
			break;

			// German block. For example, num 9 returns "09.die Tankstelle" and num 39 returns
			// "39.der Dschungel". As in the level-end copy, the literals keep ß and umlauts
			// exactly as typed.
			case 2:

			switch (num)
			{
				case 1:  s = "01.die Straße"; 				break;
				case 2:  s = "02.Samsara"; 					break;
				case 3:  s = "03.die Brücke"; 				break;
				case 4:  s = "04.das Boot"; 				break;
				case 5:  s = "05.die Kirche"; 				break;
				case 6:  s = "06.die Glocke"; 				break;
				case 7:  s = "07.die Route"; 				break;
				case 8:  s = "08.der Leuchtturm"; 			break;
				case 9:  s = "09.die Tankstelle"; 			break;
				case 10: s = "10.die Gaspumpe"; 			break;
				case 11: s = "11.die Weide"; 				break;
				case 12: s = "12.der Mähdrescher"; 			break;
				case 13: s = "13.das Dorf"; 				break;
				case 14: s = "14.die Mühle"; 				break;
				case 15: s = "15.die Autobahn"; 				break;
				case 16: s = "16.Willkommen"; 				break;
				case 17: s = "17.die Industriezone";			break;
				case 18: s = "18.die Fabrik";				break;
				case 19: s = "19.das Wohngebiet";			break;
				case 20: s = "20.das Zimmer";				break;
				case 21: s = "21.der Bahnhof";				break;
				case 22: s = "22.die Bahn";					break;
				case 23: s = "23.die Straße";				break;
				case 24: s = "24.das Rathaus";				break;
				case 25: s = "25.Wolkenkratzer";				break;
				case 26: s = "26.das Dach";					break;
				case 27: s = "27.der Park";					break;
				case 28: s = "28.der Bank";					break;
				case 29: s = "29.der Plats";					break;
				case 30: s = "30.das Denkmal";				break;
				case 31: s = "31.der Hafen";					break;
				case 32: s = "32.der Tanker"; 				break;
				case 33: s = "33.das Meer"; 					break;
				case 34: s = "34.das Schiff"; 				break;
				case 35: s = "35.die Insel"; 				break;
				case 36: s = "36.der Pier"; 					break;
				case 37: s = "37.das Lager"; 				break;
				case 38: s = "38.die Karte"; 				break;
				case 39: s = "39.der Dschungel"; 			break;
				case 40: s = "40.die Zeichen"; 				break;
				case 41: s = "41.die Höhle"; 				break;
				case 42: s = "42.die Falle"; 				break;
				case 43: s = "43.die Grot"; 					break;
				case 44: s = "44.Unterwasserstadt"; 			break;
				case 45: s = "45.das Flugzeug"; 				break;
				case 46: s = "46.die Kajüte";				break;
				case 47: s = "47.die Plattform";				break;
				case 48: s = "48.die Hütte";					break;
				case 49: s = "49.die Ruinen";				break;
				case 50: s = "50.das Kino";					break;
				case 51: s = "51.das Vorgebirge";			break;
				case 52: s = "52.der Wasserfall"; 			break;
				case 53: s = "53.die Flagge"; 				break;
				case 54: s = "54.der Tempel"; 				break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.die Substanz"; break;
					case "": s = "55.das Wissen"; break;
					case "h": s = "55.die Aufklärung"; break;
				}
					break;
				default:	s = "00.Error";				break;
			}

			break;

			// French block. For example, num 19 returns "19.la Zone Résidentielle" and num 45
			// returns "45.l'Avion". The final break leaves the language switch and goes to the
			// return.
			case 3:

			switch (num)
			{
				case 1:  s = "01.la Route"; 				break;
				case 2:  s = "02.Samsara"; 					break;
				case 3:  s = "03.le Pont"; 					break;
				case 4:  s = "04.le Bateau"; 				break;
				case 5:  s = "05.L'Eglise"; 				break;
				case 6:  s = "06.la Cloche"; 				break;
				case 7:  s = "07.la Voie"; 					break;
				case 8:  s = "08.le Phare"; 				break;
				case 9:  s = "09.la Station D'Essence";		break;
				case 10: s = "10.la Pompe à Gaz";			break;
				case 11: s = "11.le Pâturage"; 				break;
				case 12: s = "12.la Moissonneuse"; 			break;
				case 13: s = "13.le Village"; 				break;
				case 14: s = "14.le Moulin"; 				break;
				case 15: s = "15.l'Autoroute"; 				break;
				case 16: s = "16.Bienvenue"; 				break;
				case 17: s = "17.la Zone Industrielle";		break;
				case 18: s = "18.l'Usine";					break;
				case 19: s = "19.la Zone Résidentielle";		break;
				case 20: s = "20.la Chambre";				break;
				case 21: s = "21.la Gare";					break;
				case 22: s = "22.le Train";					break;
				case 23: s = "23.la Rue";					break;
				case 24: s = "24.la Mairie";					break;
				case 25: s = "25.Grattes Ciels";				break;
				case 26: s = "26.le Toit";					break;
				case 27: s = "27.le Parc";					break;
				case 28: s = "28.le Banc";					break;
				case 29: s = "29.la Place";					break;
				case 30: s = "30.le Mémorial";				break;
				case 31: s = "31.le Port";					break;
				case 32: s = "32.le Pétrolier";				break;
				case 33: s = "33.la Mer"; 					break;
				case 34: s = "34.le Bateau"; 				break;
				case 35: s = "35.l'Île"; 					break;
				case 36: s = "36.la Jetée"; 					break;
				case 37: s = "37.le Camp"; 					break;
				case 38: s = "38.la Carte"; 					break;
				case 39: s = "39.la Jungle"; 				break;
				case 40: s = "40.les Panneaux"; 				break;
				case 41: s = "41.la Cave"; 					break;
				case 42: s = "42.le Piège"; 					break;
				case 43: s = "43.le Grot"; 					break;
				case 44: s = "44.Underwater Ville"; 			break;
				case 45: s = "45.l'Avion"; 					break;
				case 46: s = "46.la Cabine";					break;
				case 47: s = "47.Plate-forme";				break;
				case 48: s = "48.la Hutte";					break;
				case 49: s = "49.les Ruines";				break;
				case 50: s = "50.le Cinéma";					break;
				case 51: s = "51.Contreforts";				break;
				case 52: s = "52.la Cascade"; 				break;
				case 53: s = "53.Drapeaux"; 					break;
				case 54: s = "54.le Temple"; 				break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.la Substance"; break;
					case "": s = "55.la Connaissance"; break;
					case "h": s = "55.le Éclaircissement"; break;
				}
					break;
				default:	s = "00.Error";				break;
			}
			break;


			// Russian block. For example, num 16 returns "16.Добро Пожаловать", which contains a
			// space inside the title. Level 55 with diff "e" returns "55.Материя".
			case 4:

			switch (num)
			{
				case 1:  s = "01.Дорога"; 				break;
				case 2:  s = "02.Самсара"; 				break;
				case 3:  s = "03.Мост";					break;
				case 4:  s = "04.Лодка"; 				break;
				case 5:  s = "05.Церковь";				break;
				case 6:  s = "06.Колокол";				break;
				case 7:  s = "07.Трасса"; 				break;
				case 8:  s = "08.Маяк"; 					break;
				case 9:  s = "09.Бензоколонка";			break;
				case 10: s = "10.Колонка";				break;
				case 11: s = "11.Пастбище";				break;
				case 12: s = "12.Комбайн"; 				break;
				case 13: s = "13.Деревня"; 				break;
				case 14: s = "14.Мельница"; 				break;
				case 15: s = "15.Магистраль"; 			break;
				case 16: s = "16.Добро Пожаловать"; 		break;
				case 17: s = "17.Индустриальная Зона";	break;
				case 18: s = "18.Завод";					break;
				case 19: s = "19.Спальный Район";		break;
				case 20: s = "20.Комната";				break;
				case 21: s = "21.Вокзал";				break;
				case 22: s = "22.Поезд";					break;
				case 23: s = "23.Улица";					break;
				case 24: s = "24.Мэрия";					break;
				case 25: s = "25.Небоскребы";			break;
				case 26: s = "26.Крыша";					break;
				case 27: s = "27.Парк";					break;
				case 28: s = "28.Скамейка";				break;
				case 29: s = "29.Площадь";				break;
				case 30: s = "30.Статуя";				break;
				case 31: s = "31.Порт";					break;
				case 32: s = "32.Танкер"; 				break;
				case 33: s = "33.Море"; 					break;
				case 34: s = "34.Лодка"; 				break;
				case 35: s = "35.Остров"; 				break;
				case 36: s = "36.Пирс"; 					break;
				case 37: s = "37.Заброшенная Палатка"; 	break;
				case 38: s = "38.Карта"; 				break;
				case 39: s = "39.Джунгли"; 				break;
				case 40: s = "40.Знаки"; 				break;
				case 41: s = "41.Пещера"; 				break;
				case 42: s = "42.Ловушка"; 				break;
				case 43: s = "43.Грот"; 					break;
				case 44: s = "44.Подводный Город"; 		break;
				case 45: s = "45.Кукурузник"; 			break;
				case 46: s = "46.Кабина";				break;
				case 47: s = "47.Площадка";				break;
				case 48: s = "48.Хижина";				break;
				case 49: s = "49.Руины";					break;
				case 50: s = "50.Кинозал";				break;
				case 51: s = "51.Подножье горы";			break;
				case 52: s = "52.Водопад"; 				break;
				case 53: s = "53.Флажки"; 				break;
				case 54: s = "54.Храм"; 					break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.Материя"; break;
					case "": s = "55.Знание"; break;
					case "h": s = "55.Просветление"; break;
				}
					break;
				default:	s = "00.Error";				break;
			}
			break;


			// Italian block. For example, num 32 returns "32.la Petroliera". Level 55 with the
			// empty-string diff returns "55.la Conoscenza".
			case 5:

			switch (num)
			{
				case 1:  s = "01.la Strada"; 				break;
				case 2:  s = "02.Samsara"; 					break;
				case 3:  s = "03.il Ponte";					break;
				case 4:  s = "04.la Barca"; 					break;
				case 5:  s = "05.la Chiese";					break;
				case 6:  s = "06.la Campana"; 				break;
				case 7:  s = "07.la Strada";					break;
				case 8:  s = "08.il Faro"; 					break;
				case 9:  s = "09.la Stazion di Benzina"; 	break;
				case 10: s = "10.la Pompa di Benzina";		break;
				case 11: s = "11.Pascolo";					break;
				case 12: s = "12.Mietitrebbia";				break;
				case 13: s = "13.il Villaggio";				break;
				case 14: s = "14.il Mulino";					break;
				case 15: s = "15.l'Autostrada"; 				break;
				case 16: s = "16.Benvenuto"; 				break;
				case 17: s = "17.la Zona Industriale";		break;
				case 18: s = "18.la Fabbrica";				break;
				case 19: s = "19.la Zona Residenziale";		break;
				case 20: s = "20.la Stanza"; 				break;
				case 21: s = "21.la Stazione";				break;
				case 22: s = "22.il Treno"; 					break;
				case 23: s = "23.la Strada"; 				break;
				case 24: s = "24.il Municipio"; 				break;
				case 25: s = "25.Grattacieli"; 				break;
				case 26: s = "26.il Tetto"; 					break;
				case 27: s = "27.il Parco"; 					break;
				case 28: s = "28.la Panca"; 					break;
				case 29: s = "29.la Piazza"; 				break;
				case 30: s = "30.il Memoriale"; 				break;
				case 31: s = "31.il Porto"; 					break;
				case 32: s = "32.la Petroliera";				break;
				case 33: s = "33.il Mare"; 					break;
				case 34: s = "34.la Nave"; 					break;
				case 35: s = "35.l'Isola"; 					break;
				case 36: s = "36.il Molo"; 					break;
				case 37: s = "37.il Campo"; 					break;
				case 38: s = "38.la Мappa"; 					break;
				case 39: s = "39.Giungla"; 					break;
				case 40: s = "40.i Segni"; 					break;
				case 41: s = "41.la Grotta"; 				break;
				case 42: s = "42.la Trappola"; 				break;
				case 43: s = "43.il Grot"; 					break;
				case 44: s = "44.Subacquea Città"; 			break;
				case 45: s = "45.l'Aereo"; 					break;
				case 46: s = "46.la Cabina";					break;
				case 47: s = "47.Piattaforma";				break;
				case 48: s = "48.la Capanna";				break;
				case 49: s = "49.le Rovine";				break;
				case 50: s = "50.il Cinema";					break;
				case 51: s = "51.Piedi";						break;
				case 52: s = "52.la Cascata"; 				break;
				case 53: s = "53.il Pavese"; 				break;
				case 54: s = "54.il Tempio"; 				break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.Sostanza"; break;
					case "": s = "55.la Conoscenza"; break;
					case "h": s = "55.il Illuminismo"; break;
				}
					break;
				default:	s = "00.Error";				break;
			}
			break;
			

			// Spanish block. For example, num 40 returns "40.las Señales", keeping the ñ as
			// stored. Any num past 55 falls to the default and returns "00.Error".
			case 6: 

			switch (num)
			{
				case 1:  s = "01.la Carretera"; 				break;
				case 2:  s = "02.Samsara"; 					break;
				case 3:  s = "03.el Puente";					break;
				case 4:  s = "04.el Barco"; 					break;
				case 5:  s = "05.la Iglesia";				break;
				case 6:  s = "06.la Campana"; 				break;
				case 7:  s = "07.la Ruta";					break;
				case 8:  s = "08.el Faro"; 					break;
				case 9:  s = "09.la Estación de Gasolina"; 	break;
				case 10: s = "10.la Bomba de Gas";			break;
				case 11: s = "11.el Pasto";					break;
				case 12: s = "12.la Cosechadora";			break;
				case 13: s = "13.el Pueblo";					break;
				case 14: s = "14.el Molino";					break;
				case 15: s = "15.la Autopista"; 				break;
				case 16: s = "16.Benvenuto"; 				break;
				case 17: s = "17.la Zone Industriale";		break;
				case 18: s = "18.la Fábrica";				break;
				case 19: s = "19.la Zona Residencial";		break;
				case 20: s = "20.el Cuarto"; 				break;
				case 21: s = "21.la Estación";				break;
				case 22: s = "22.el Tren"; 					break;
				case 23: s = "23.la Calle"; 					break;
				case 24: s = "24.Ayuntamiento"; 				break;
				case 25: s = "25.Rascacielos"; 				break;
				case 26: s = "26.el Techo"; 					break;
				case 27: s = "27.el Parque"; 				break;
				case 28: s = "28.el Banco"; 					break;
				case 29: s = "29.la Plaza"; 					break;
				case 30: s = "30.el Memorial"; 				break;
				case 31: s = "31.el Puerto"; 				break;
				case 32: s = "32.el Petrolero";				break;
				case 33: s = "33.el Mar"; 					break;
				case 34: s = "34.el Barco"; 					break;
				case 35: s = "35.la Isla"; 					break;
				case 36: s = "36.el Muelle"; 				break;
				case 37: s = "37.Acampar"; 					break;
				case 38: s = "38.el Mapa"; 					break;
				case 39: s = "39.la Jungla"; 				break;
				case 40: s = "40.las Señales"; 				break;
				case 41: s = "41.la Cueva"; 					break;
				case 42: s = "42.la Тrampa"; 				break;
				case 43: s = "43.el Grot"; 					break;
				case 44: s = "44.Ciudad bajo el Agua"; 		break;
				case 45: s = "45.el Avión"; 					break;
				case 46: s = "46.la Cabina";					break;
				case 47: s = "47.Plataforma";				break;
				case 48: s = "48.la Choza";					break;
				case 49: s = "49.los Restos";				break;
				case 50: s = "50.el Cine";					break;
				case 51: s = "51.las Estribaciones";			break;
				case 52: s = "52.la Cascada"; 				break;
				case 53: s = "53.Banderas"; 					break;
				case 54: s = "54.el Templo"; 				break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.la Sustancia"; break;
					case "": s = "55.el Conocimiento"; break;
					case "h": s = "55.la Ilustración"; break;
				}
					break;
				default:	s = "00.Error";				break;
			}
			break;


			// Portuguese block. For example, num 29 returns "29.a Praça". Level 55 with diff "h"
			// returns "55.a Iluminação".
			case 7:

			switch (num)
			{
				case 1:  s = "01.a Estrada"; 				break;
				case 2:  s = "02.Samsara"; 					break;
				case 3:  s = "03.a Ponte";					break;
				case 4:  s = "04.o Barco"; 					break;
				case 5:  s = "05.a Igreja";					break;
				case 6:  s = "06.o Sino"; 					break;
				case 7:  s = "07.o Percurso";				break;
				case 8:  s = "08.o Farol"; 					break;
				case 9:  s = "09.o Posto de Gasolina"; 		break;
				case 10: s = "10.a Bomba de Gás";			break;
				case 11: s = "11.Pasto";						break;
				case 12: s = "12.a Combinar";				break;
				case 13: s = "13.a Vila";					break;
				case 14: s = "14.o Moinho";					break;
				case 15: s = "15.a Estrada"; 				break;
				case 16: s = "16.Bem Vinda"; 				break;
				case 17: s = "17.la Zona Industrial";		break;
				case 18: s = "18.a Fabrica";					break;
				case 19: s = "19.na Área Residencial";		break;
				case 20: s = "20.a Sala"; 					break;
				case 21: s = "21.a Estação";					break;
				case 22: s = "22.o Trem"; 					break;
				case 23: s = "23.a Rua"; 					break;
				case 24: s = "24.a Prefeitura"; 				break;
				case 25: s = "25.Arranha-Céus"; 				break;
				case 26: s = "26.o Telhado"; 				break;
				case 27: s = "27.o Parque"; 					break;
				case 28: s = "28.o Banco"; 					break;
				case 29: s = "29.a Praça"; 					break;
				case 30: s = "30.o Memorial"; 				break;
				case 31: s = "31.o Porto"; 					break;
				case 32: s = "32.o Petroleiro";				break;
				case 33: s = "33.o Mar"; 					break;
				case 34: s = "34.o Navio"; 					break;
				case 35: s = "35.a Ilha"; 					break;
				case 36: s = "36.o Pier"; 					break;
				case 37: s = "37.o Acampamento"; 			break;
				case 38: s = "38.la Mappa"; 					break;
				case 39: s = "39.a Floresta"; 				break;
				case 40: s = "40.os Sinais"; 				break;
				case 41: s = "41.a Caverna"; 				break;
				case 42: s = "42.a Armadilha"; 				break;
				case 43: s = "43.o Grot"; 					break;
				case 44: s = "44.Underwater Cidade"; 		break;
				case 45: s = "45.o Avião"; 					break;
				case 46: s = "46.a Cabine";					break;
				case 47: s = "47.Plataforma";				break;
				case 48: s = "48.a Cabana";					break;
				case 49: s = "49.as Ruínas";					break;
				case 50: s = "50.o Cinema";					break;
				case 51: s = "51.Sopé";						break;
				case 52: s = "52.a Cachoeira"; 				break;
				case 53: s = "53.Bandeiras"; 				break;
				case 54: s = "54.o Templo"; 					break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.a Substância"; break;
					case "": s = "55.o Conhecimento"; break;
					case "h": s = "55.a Iluminação"; break;
				}
					break;
				default:	s = "00.Error";				break;
			}
			break;


			// Simplified Chinese block. For example, num 44 returns "44.水下城市". Entries match case
			// 8 of the level-end getter, so a change to one copy should be made in the other as
			// well.
			case 8:

			switch (num)
			{
				case 1:  s = "01.路"; 				break;
				case 2:  s = "02.轮回"; 					break;
				case 3:  s = "03.桥";					break;
				case 4:  s = "04.船"; 					break;
				case 5:  s = "05.教堂";				break;
				case 6:  s = "06.铃"; 				break;
				case 7:  s = "07.航线";					break;
				case 8:  s = "08.灯塔"; 					break;
				case 9:  s = "09.加油站"; break;
				case 10: s = "10.气泵";			break;
				case 11: s = "11.牧场";					break;
				case 12: s = "12.联合";				break;
				case 13: s = "13.村庄";				break;
				case 14: s = "14.磨坊";					break;
				case 15: s = "15.高速公路"; 				break;
				case 16: s = "16.欢迎"; 				break;
				case 17: s = "17.工业区";		break;
				case 18: s = "18.工厂";				break;
				case 19: s = "19.居民区";		break;
				case 20: s = "20.房间"; 				break;
				case 21: s = "21.终点站";				break;
				case 22: s = "22.火车"; 					break;
				case 23: s = "23.街道"; 					break;
				case 24: s = "24.市政厅"; 				break;
				case 25: s = "25.摩天大楼"; 				break;
				case 26: s = "26.楼顶"; 					break;
				case 27: s = "27.公园"; 					break;
				case 28: s = "28.长凳"; 					break;
				case 29: s = "29.广场"; 					break;
				case 30: s = "30.纪念馆"; 				break;
				case 31: s = "31.港口"; 					break;
				case 32: s = "32.油轮";				break;
				case 33: s = "33.海"; 					break;
				case 34: s = "34.船"; 					break;
				case 35: s = "35.岛"; 					break;
				case 36: s = "36.码头"; 					break;
				case 37: s = "37.废弃的营地"; 			break;
				case 38: s = "38.地图"; 					break;
				case 39: s = "39.丛林"; 				break;
				case 40: s = "40.标志"; 				break;
				case 41: s = "41.洞穴"; 				break;
				case 42: s = "42.陷阱"; 				break;
				case 43: s = "43.岩洞"; 					break;
				case 44: s = "44.水下城市"; 			break;
				case 45: s = "45.小飞机"; 			break;
				case 46: s = "46.机舱";				break;
				case 47: s = "47.平台";				break;
				case 48: s = "48.棚屋";				break;
				case 49: s = "49.废墟";				break;
				case 50: s = "50.电影";				break;
				case 51: s = "51.山麓";			break;
				case 52: s = "52.瀑布"; 				break;
				case 53: s = "53.旗"; 				break;
				case 54: s = "54.寺庙"; 					break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.物质"; break;
					case "": s = "55.知识"; break;
					case "h": s = "55.启示"; break;
				}
					break;
				default: s = "00.Error";			break;
			}
			break;


			// Traditional Chinese block. For example, num 45 returns "45.小飛機", where the
			// simplified block gives "45.小飞机".
			case 9:

			switch (num)
			{
				case 1:  s = "01.路"; 				break;
				case 2:  s = "02.輪回"; 					break;
				case 3:  s = "03.橋";					break;
				case 4:  s = "04.船"; 					break;
				case 5:  s = "05.教堂";				break;
				case 6:  s = "06.鈴"; 				break;
				case 7:  s = "07.航線";					break;
				case 8:  s = "08.燈塔"; 					break;
				case 9:  s = "09.加油站"; break;
				case 10: s = "10.氣泵";			break;
				case 11: s = "11.牧場";					break;
				case 12: s = "12.聯合";				break;
				case 13: s = "13.村莊";				break;
				case 14: s = "14.磨坊";					break;
				case 15: s = "15.高速公路"; 				break;
				case 16: s = "16.歡迎"; 				break;
				case 17: s = "17.工業區";		break;
				case 18: s = "18.工廠";				break;
				case 19: s = "19.居民區";		break;
				case 20: s = "20.房間"; 				break;
				case 21: s = "21.終點站";				break;
				case 22: s = "22.火車"; 					break;
				case 23: s = "23.街道"; 					break;
				case 24: s = "24.市政廳"; 				break;
				case 25: s = "25.摩天大樓"; 				break;
				case 26: s = "26.樓頂"; 					break;
				case 27: s = "27.公園"; 					break;
				case 28: s = "28.長凳"; 					break;
				case 29: s = "29.廣場"; 					break;
				case 30: s = "30.紀念館"; 				break;
				case 31: s = "31.港口"; 					break;
				case 32: s = "32.油輪";				break;
				case 33: s = "33.海"; 					break;
				case 34: s = "34.船"; 					break;
				case 35: s = "35.島"; 					break;
				case 36: s = "36.碼頭"; 					break;
				case 37: s = "37.廢棄的營地"; 			break;
				case 38: s = "38.地圖"; 					break;
				case 39: s = "39.叢林"; 				break;
				case 40: s = "40.標誌"; 				break;
				case 41: s = "41.洞穴"; 				break;
				case 42: s = "42.陷阱"; 				break;
				case 43: s = "43.岩洞"; 					break;
				case 44: s = "44.水下城市"; 			break;
				case 45: s = "45.小飛機"; 			break;
				case 46: s = "46.機艙";				break;
				case 47: s = "47.平台";				break;
				case 48: s = "48.棚屋";				break;
				case 49: s = "49.廢墟";				break;
				case 50: s = "50.電影";				break;
				case 51: s = "51.山麓";			break;
				case 52: s = "52.瀑布"; 				break;
				case 53: s = "53.旗"; 				break;
				case 54: s = "54.寺廟"; 					break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.物質"; break;
					case "": s = "55.知識"; break;
					case "h": s = "55.啟示"; break;
				}
					break;
				default: s = "00.Error";			break;
			}
			break;


			// Korean block. For example, num 37 returns "37.버려진 캠프". Level 55 with diff "e"
			// returns "55.물질".
			case 10:

			switch (num)
			{
				case 1:  s = "01.길"; 				break;
				case 2:  s = "02.삼사라"; 					break;
				case 3:  s = "03.다리";					break;
				case 4:  s = "04.배"; 					break;
				case 5:  s = "05.교회";				break;
				case 6:  s = "06.종"; 				break;
				case 7:  s = "07.경로";					break;
				case 8:  s = "08.등대"; 					break;
				case 9:  s = "09.주유소"; break;
				case 10: s = "10.주유 펌프";			break;
				case 11: s = "11.초원";					break;
				case 12: s = "12.콤바인";				break;
				case 13: s = "13.마을";				break;
				case 14: s = "14.방앗간";					break;
				case 15: s = "15.고속도로"; 				break;
				case 16: s = "16.환영"; 				break;
				case 17: s = "17.공업지대";		break;
				case 18: s = "18.공장";				break;
				case 19: s = "19.주택가";		break;
				case 20: s = "20.방"; 				break;
				case 21: s = "21.종착역";				break;
				case 22: s = "22.기차"; 					break;
				case 23: s = "23.거리"; 					break;
				case 24: s = "24.시청"; 				break;
				case 25: s = "25.고층 건물"; 				break;
				case 26: s = "26.지붕"; 					break;
				case 27: s = "27.공원"; 					break;
				case 28: s = "28.벤치"; 					break;
				case 29: s = "29.광장"; 					break;
				case 30: s = "30.기념비"; 				break;
				case 31: s = "31.항구"; 					break;
				case 32: s = "32.유조선";				break;
				case 33: s = "33.바다"; 					break;
				case 34: s = "34.배"; 					break;
				case 35: s = "35.섬"; 					break;
				case 36: s = "36.부두"; 					break;
				case 37: s = "37.버려진 캠프"; 			break;
				case 38: s = "38.지도"; 					break;
				case 39: s = "39.정글"; 				break;
				case 40: s = "40.노래"; 				break;
				case 41: s = "41.동굴"; 				break;
				case 42: s = "42.덫"; 				break;
				case 43: s = "43.작은 동굴"; 					break;
				case 44: s = "44.수중 도시"; 			break;
				case 45: s = "45.경비행기"; 			break;
				case 46: s = "46.선실";				break;
				case 47: s = "47.착륙장";				break;
				case 48: s = "48.오두막";				break;
				case 49: s = "49.폐허";				break;
				case 50: s = "50.극장";				break;
				case 51: s = "51.작은 언덕";			break;
				case 52: s = "52.폭포"; 				break;
				case 53: s = "53.기도 기발"; 				break;
				case 54: s = "54.사원"; 					break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.물질"; break;
					case "": s = "55.지식"; break;
					case "h": s = "55.깨우침"; break;
				}
					break;
				default: s = "00.Error";			break;
			}
			break;

		}
		// Returned as stored, in mixed case with its number prefix. Callers that need capitals
		// have to convert the text themselves or use GetLevelName_Pause.
		return s;

	}


	/// <summary>
	/// Returns the level title shown in the pause menu, in capitals and without the "NN." prefix.
	/// For example, language 1 and num 3 give "THE BRIDGE". Titles for num 1 to 46 are typed in
	/// capitals, while 47 to 55 in languages 1 to 7 call ToUpper on a mixed-case literal. For
	/// languages 1 to 7, an out-of-range num matches nothing and returns "". Languages 8 to 10
	/// return "00.Error" instead.
	/// </summary>
	public static string GetLevelName_Pause (int num)
	{
		string s = string.Empty;

		// The outer switch behaves as in the other level getters: any language outside 1 to 10
		// leaves s empty and the method returns "".
		switch (language)
		{
			case 1:

			// This English num switch has no default label. Num 0 or 56 therefore leaves s as
			// string.Empty and the pause menu shows an empty title, not an error marker.
			switch (num)
			{
				case 1:  s = "THE ROAD"; 					break;
				case 2:  s = "SAMSARA"; 						break;
				case 3:  s = "THE BRIDGE"; 					break;
				case 4:  s = "THE BOAT";						break;
				case 5:  s = "THE CHURCH"; 					break;
				case 6:  s = "THE BELL";						break;
				case 7:  s = "THE ROUTE"; 					break;
				case 8:  s = "THE LIGHTHOUSE"; 				break;
				case 9:  s = "THE GASOLINE STATION";			break;
				case 10: s = "THE GAS PUMP"; 				break;
				case 11: s = "THE PASTURE"; 					break;
				case 12: s = "THE COMBINE"; 					break;
				case 13: s = "THE VILLAGE"; 					break;
				case 14: s = "THE MILL"; 					break;
				case 15: s = "THE HIGHWAY"; 					break;
				case 16: s = "WELCOME"; 						break;
				case 17: s = "THE INDUSTRIAL ZONE";			break;
				case 18: s = "THE FACTORY"; 					break;
				case 19: s = "THE RESIDENTIAL AREA"; 		break;
				case 20: s = "THE ROOM"; 					break;
				case 21: s = "TERMINUS"; 					break;
				case 22: s = "THE TRAIN";					break;
				case 23: s = "THE STREET"; 					break;
				case 24: s = "THE CITY HALL"; 				break;
				case 25: s = "SKYSCRAPERS"; 					break;
				case 26: s = "THE ROOF"; 					break;
				case 27: s = "THE PARK"; 					break;
				case 28: s = "THE BENCH"; 					break;
				case 29: s = "THE SQUARE"; 					break;
				case 30: s = "THE MEMORIAL";					break;
				case 31: s = "THE PORT"; 					break;
				case 32: s = "THE TANKER";					break;
				case 33: s = "THE SEA"; 						break;
				case 34: s = "THE SHIP"; 					break;
				case 35: s = "THE ISLAND"; 					break;
				case 36: s = "THE PIER";						break;
				case 37: s = "THE ABANDONED CAMP";			break;
				case 38: s = "THE MAP";						break;
				case 39: s = "JUNGLE"; 						break;
				case 40: s = "THE SIGNS"; 					break;
				case 41: s = "THE CAVE"; 					break;
				case 42: s = "THE TRAP";						break;
				case 43: s = "THE GROT";						break;
				case 44: s = "UNDERWATER CITY"; 				break;
				case 45: s = "THE PUDDLE JUMPER"; 			break;
				case 46: s = "THE CABIN";					break;
				// From level 47 onward the capitals come from ToUpper at run time. "the
				// Platform".ToUpper() gives "THE PLATFORM", the same form as the hand-written
				// capitals above. String.ToUpper() with no argument applies the current culture's
				// casing rules, so the result of these entries can depend on the device culture,
				// while the typed literals cannot.
				case 47: s = "the Platform".ToUpper();		break;
				case 48: s = "the Hut".ToUpper();			break;
				case 49: s = "the Ruins".ToUpper();			break;
				case 50: s = "the Cinema".ToUpper();			break;
				case 51: s = "Foothills".ToUpper(); 			break;
				case 52: s = "the Waterfall".ToUpper(); 		break;
				case 53: s = "the Prayer Flags".ToUpper();	break;
				case 54: s = "the Temple".ToUpper(); 		break;
					// Level 55 picks a diff-dependent word and uppercases it, so diff "h" gives
					// "ENLIGHTENMENT". As elsewhere, a diff value outside the three labels returns
					// "".
					case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "Substance".ToUpper(); break;
					case "": s = "Knowledge".ToUpper(); break;
					case "h": s = "Enlightenment".ToUpper(); break;
				}
					break;
			}

			// Ends the English block of the pause getter. Control jumps to the single return at
			// the end of the method.
			break;

			// German block. num 1 and num 23 both return "DIE STRASSE", typed with SS rather than
			// derived by ToUpper. num 12 returns "DER MÄHDRESCHER" with the umlaut typed as a
			// capital.
			case 2:

			switch (num)
			{
				case 1:  s = "DIE STRASSE"; 					break;
				case 2:  s = "SAMSARA"; 						break;
				case 3:  s = "DIE BRÜCKE";						break;
				case 4:  s = "DAS BOOT"; 						break;
				case 5:  s = "DIE KIRCHE";					break;
				case 6:  s = "DIE GLOCKE";					break;
				case 7:  s = "DIE ROUTE"; 					break;
				case 8:  s = "DER LEUCHTTURM"; 				break;
				case 9:  s = "DIE TANKSTELLE"; 				break;
				case 10: s = "DIE GASPUMPE"; 				break;
				case 11: s = "DIE WEIDE"; 					break;
				case 12: s = "DER MÄHDRESCHER"; 				break;
				case 13: s = "DAS DORF"; 					break;
				case 14: s = "DIE MÜHLE"; 					break;
				case 15: s = "DIE AUTOBAHN"; 				break;
				case 16: s = "WILLKOMMEN"; 					break;
				case 17: s = "DIE INDUSTRIEZONE"; 			break;
				case 18: s = "DIE FABRIK"; 					break;
				case 19: s = "DIE WOHNGEBIET"; 				break;
				case 20: s = "DAS ZIMMER"; 					break;
				case 21: s = "DER BAHNHOF"; 					break;
				case 22: s = "DIE BAHN";						break;
				case 23: s = "DIE STRASSE"; 					break;
				case 24: s = "DAS RATHAUS"; 					break;
				case 25: s = "WOLKENKRATZER"; 				break;
				case 26: s = "DAS DACH"; 					break;
				case 27: s = "DER PARK"; 					break;
				case 28: s = "DER BANK"; 					break;
				case 29: s = "DER PLATZ"; 					break;
				case 30: s = "DAS DENKMAL"; 					break;
				case 31: s = "DER HAFEN"; 					break;
				case 32: s = "DER TANKER";					break;
				case 33: s = "DAS MEER"; 					break;
				case 34: s = "DAS SCHIFF"; 					break;
				case 35: s = "DIE INSEL"; 					break;
				case 36: s = "DER PIER";						break;
				case 37: s = "DAS LAGER";					break;
				case 38: s = "DIE KARTE";					break;
				case 39: s = "DER DSCHUNGEL"; 				break;
				case 40: s = "DIE ZEICHEN"; 					break;
				case 41: s = "DIE HÖHLE"; 					break;
				case 42: s = "DIE FALLE";					break;
				case 43: s = "DIE GROT";						break;
				case 44: s = "UNTERWASSERSTADT"; 			break;
				case 45: s = "DAS FLUGZEUG"; 				break;
				case 46: s = "DIE KAJÜTE";					break;
				// "die Plattform".ToUpper() returns "DIE PLATTFORM", so levels 47 to 55 look like
				// the typed capitals above while being stored in mixed case.
				case 47: s = "die Plattform".ToUpper();			break;
				case 48: s = "die Hütte".ToUpper();				break;
				case 49: s = "die Ruinen".ToUpper();			break;
				case 50: s = "das Kino".ToUpper();				break;
				case 51: s = "das Vorgebirge".ToUpper(); 			break;
				case 52: s = "der Wasserfall".ToUpper(); 		break;
				case 53: s = "die Flagge".ToUpper();				break;
				case 54: s = "der Tempel".ToUpper(); 			break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "die Substanz".ToUpper(); break;
					case "": s = "das Wissen".ToUpper(); break;
					case "h": s = "die Aufklärung".ToUpper(); break;
				}
					break;
			}

			break;
			

			// French block. For example, num 15 returns "L'AUTOROUTE" and num 35 returns "L'ÎLE",
			// both typed in capitals. There is no default label, so an unknown num returns "".
			case 3:

			switch (num)
			{
				case 1:  s = "LA ROUTE"; 					break;
				case 2:  s = "SAMSARA"; 						break;
				case 3:  s = "LE PONT";						break;
				case 4:  s = "LE BATEAU"; 					break;
				case 5:  s = "L'EGLISE";						break;
				case 6:  s = "LA CLOCHE";					break;
				case 7:  s = "LA VOIE"; 						break;
				case 8:  s = "LE PHARE"; 					break;
				case 9:  s = "LA STATION D'EESSENCE";			break;
				case 10: s = "LE POMPE À GAZ"; 				break;
				case 11: s = "LE PÂTURAGE"; 					break;
				case 12: s = "LA MOISSONNEUSE"; 				break;
				case 13: s = "LE VILLAGE"; 					break;
				case 14: s = "LE MOULIN"; 					break;
				case 15: s = "L'AUTOROUTE"; 					break;
				case 16: s = "BIENVENUE"; 					break;
				case 17: s = "LA ZONE INDUSTRIELLE"; 		break;
				case 18: s = "L'USINE";						break;
				case 19: s = "LA ZONE RÉSIDENTIELLE"; 		break;
				case 20: s = "LA CHAMBRE"; 					break;
				case 21: s = "LA GARE"; 						break;
				case 22: s = "LE TRAIN";						break;
				case 23: s = "LA RUE";						break;
				case 24: s = "LA MAIRIE"; 					break;
				case 25: s = "GRATTES CIELS"; 				break;
				case 26: s = "LE TOIT"; 						break;
				case 27: s = "LE PARC"; 						break;
				case 28: s = "LE BANC"; 						break;
				case 29: s = "LA PLACE"; 					break;
				case 30: s = "LE MEMORIAL";					break;
				case 31: s = "LE PORT"; 						break;
				case 32: s = "LE PETROLIER";					break;
				case 33: s = "LA MER"; 						break;
				case 34: s = "LE BATEAU"; 					break;
				case 35: s = "L'ÎLE";						break;
				case 36: s = "LA JETEE"; 					break;
				case 37: s = "LE CAMP"; 						break;
				case 38: s = "LA CARTE"; 					break;
				case 39: s = "LA JUNGLE"; 					break;
				case 40: s = "LES PANNEAUX"; 				break;
				case 41: s = "LA CAVE"; 						break;
				case 42: s = "LE PEÈGE";						break;
				case 43: s = "LE GROT";						break;
				case 44: s = "UNDERWATER VILLE"; 			break;
				case 45: s = "L'AVION"; 						break;
				case 46: s = "LA CABINE";					break;
				case 47: s = "Plate-forme".ToUpper();			break;
				case 48: s = "la Hutte".ToUpper();				break;
				case 49: s = "les Ruines".ToUpper();			break;
				case 50: s = "le Cinéma".ToUpper();			break;
				case 51: s = "Contreforts".ToUpper();			break;
				case 52: s = "la Cascade".ToUpper(); 		break;
				case 53: s = "Drapeaux".ToUpper();		break;
				case 54: s = "le Temple".ToUpper(); 		break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "la Substance".ToUpper(); break;
					case "": s = "la Connaissance".ToUpper(); break;
					// "le Éclaircissement".ToUpper() returns "LE ÉCLAIRCISSEMENT". Accented
					// letters are uppercased by the runtime rather than typed.
					case "h": s = "le Éclaircissement".ToUpper(); break;
				}
					break;
			}
			break;


			// Russian block with hand-typed Cyrillic capitals. For example, num 8 returns "МАЯК"
			// and num 37 returns "ЗАБРОШЕННАЯ ПАЛАТКА".
			case 4:

			switch (num)
			{
				case 1:  s = "ДОРОГА"; 					break;
				case 2:  s = "САМСАРА"; 					break;
				case 3:  s = "МОСТ";						break;
				case 4:  s = "ЛОДКА"; 					break;
				case 5:  s = "ЦЕРКОВЬ";					break;
				case 6:  s = "КОЛОКОЛ";					break;
				case 7:  s = "ТРАССА"; 					break;
				case 8:  s = "МАЯК"; 					break;
				case 9:  s = "БЕНЗОКОЛОНКА";				break;
				case 10: s = "КОЛОНКА";					break;
				case 11: s = "ПАСТБИЩЕ"; 				break;
				case 12: s = "КОМБАЙН"; 				break;
				case 13: s = "ДЕРЕВНЯ"; 				break;
				case 14: s = "МЕЛЬНИЦА"; 				break;
				case 15: s = "МАГИСТРАЛЬ"; 				break;
				case 16: s = "ДОБРО ПОЖАЛОВАТЬ"; 		break;
				case 17: s = "ИНДУСТРИАЛЬНАЯ ЗОНА";	break;
				case 18: s = "ЗАВОД";					break;
				case 19: s = "СПАЛЬНЫЙ РАЙОН";			break;
				case 20: s = "КОМНАТА";					break;
				case 21: s = "ВОКЗАЛ";					break;
				case 22: s = "ПОЕЗД";					break;
				case 23: s = "УЛИЦА";					break;
				case 24: s = "МЭРИЯ";					break;
				case 25: s = "НЕБОСКРЕБЫ";				break;
				case 26: s = "КРЫША";					break;
				case 27: s = "ПАРК";						break;
				case 28: s = "СКАМЕЙКА";					break;
				case 29: s = "ПЛОЩАДЬ";					break;
				case 30: s = "СТАТУЯ";					break;
				case 31: s = "ПОРТ";						break;
				case 32: s = "ТАНКЕР"; 					break;
				case 33: s = "МОРЕ"; 					break;
				case 34: s = "ЛОДКА"; 					break;
				case 35: s = "ОСТРОВ"; 					break;
				case 36: s = "ПИРС"; 					break;
				case 37: s = "ЗАБРОШЕННАЯ ПАЛАТКА"; 	break;
				case 38: s = "КАРТА"; 					break;
				case 39: s = "ДЖУНГЛИ"; 					break;
				case 40: s = "ЗНАКИ"; 					break;
				case 41: s = "ПЕЩЕРА"; 					break;
				case 42: s = "ЛОВУШКА"; 					break;
				case 43: s = "ГРОТ"; 					break;
				case 44: s = "ПОДВОДНЫЙ ГОРОД"; 		break;
				case 45: s = "КУКУРУЗНИК"; 				break;
				case 46: s = "КАБИНА";					break;
				// ToUpper also converts Cyrillic: "Площадка".ToUpper() returns "ПЛОЩАДКА",
				// matching the typed capitals of levels 1 to 46.
				case 47: s = "Площадка".ToUpper();		break;
				case 48: s = "Хижина".ToUpper();			break;
				case 49: s = "Руины".ToUpper();			break;
				case 50: s = "Кинозал".ToUpper();			break;
				case 51: s = "Подножье горы".ToUpper();			break;
				case 52: s = "Водопад".ToUpper(); 		break;
				case 53: s = "Флажки".ToUpper();			break;
				case 54: s = "Храм".ToUpper(); 			break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "Материя".ToUpper(); break;
					case "": s = "Знание".ToUpper(); break;
					case "h": s = "Просветление".ToUpper(); break;
				}
					break;
			}
			break;


			// Italian block. For example, num 35 returns "L'ISOLA" and num 62 matches no label and
			// returns "". For level 55 with the empty-string diff, "la Conoscenza".ToUpper() gives
			// "LA CONOSCENZA".
			case 5:

			switch (num)
			{
				case 1:  s = "LA STRADA"; 					break;
				case 2:  s = "SAMSARA"; 						break;
				case 3:  s = "IL PONTE";						break;
				case 4:  s = "LA BARCA"; 					break;
				case 5:  s = "LA CHIESA";					break;
				case 6:  s = "LA CAMPANA"; 					break;
				case 7:  s = "LA STRADA";					break;
				case 8:  s = "IL FARO"; 						break;
				case 9:  s = "LA STAZIONE DI BENZINA"; 		break;
				case 10: s = "LA POMPA DI BENZINA";			break;
				case 11: s = "PASCOLO";						break;
				case 12: s = "MIETITREBBIA";					break;
				case 13: s = "IL VILLAGGIO";					break;
				case 14: s = "IL MULINO";					break;
				case 15: s = "L'AUTOSTRADA"; 				break;
				case 16: s = "BENVENUTO"; 					break;
				case 17: s = "LA ZONA INDUSTRIALE";			break;
				case 18: s = "LA FABBRICA";					break;
				case 19: s = "LA ZONA RESIDENZIALE";			break;
				case 20: s = "LA STANZA"; 					break;
				case 21: s = "LA STAZIONE";					break;
				case 22: s = "IL TRENO"; 					break;
				case 23: s = "LA STRADA"; 					break;
				case 24: s = "IL MUNICIPIO"; 				break;
				case 25: s = "GRATTACIELI"; 					break;
				case 26: s = "IL TETTO"; 					break;
				case 27: s = "IL PARCO"; 					break;
				case 28: s = "LA PANCA"; 					break;
				case 29: s = "LA PIAZZA"; 					break;
				case 30: s = "IL MEMORIALE"; 				break;
				case 31: s = "IL PORTO"; 					break;
				case 32: s = "LA PETROLIERA";				break;
				case 33: s = "IL MARE"; 						break;
				case 34: s = "LA NAVE"; 						break;
				case 35: s = "L'ISOLA"; 						break;
				case 36: s = "IL MOLO"; 						break;
				case 37: s = "IL CAMPO"; 					break;
				case 38: s = "LA MAPPA"; 					break;
				case 39: s = "GIUNGLA"; 						break;
				case 40: s = "I SEGNI"; 						break;
				case 41: s = "LA GROTTA"; 					break;
				case 42: s = "LA TRAPPOLA"; 					break;
				case 43: s = "IL GROT"; 						break;
				case 44: s = "SUBACQUEA CITTÀ";				break;
				case 45: s = "L'AEREO"; 						break;
				case 46: s = "LA CABINA";					break;
				case 47: s = "Piattaforma".ToUpper();		break;
				case 48: s = "la Capanna".ToUpper();		break;
				case 49: s = "le Rovine".ToUpper();			break;
				case 50: s = "il Cinema".ToUpper();			break;
				case 51: s = "Piedi".ToUpper();				break;
				case 52: s = "la Cascata".ToUpper(); 		break;
				case 53: s = "il Pavese".ToUpper();			break;
				case 54: s = "il Tempio".ToUpper(); 			break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "Sostanza".ToUpper(); break;
					case "": s = "la Conoscenza".ToUpper(); break;
					case "h": s = "il Illuminismo".ToUpper(); break;
				}
					break;
			}
			break;


			// Spanish block. For example, num 40 returns "LAS SEÑALES". The capital Ñ is typed
			// into the literal rather than produced by ToUpper.
			case 6: 

			switch (num)
			{
				case 1:  s = "LA CARRETERA"; 				break;
				case 2:  s = "SAMSARA"; 					break;
				case 3:  s = "EL PUENTE";					break;
				case 4:  s = "EL BARCO"; 					break;
				case 5:  s = "LA IGLESIA";					break;
				case 6:  s = "LA CAMPANA"; 					break;
				case 7:  s = "LA RUTA";						break;
				case 8:  s = "EL FARO"; 					break;
				case 9:  s = "A ESTACIÓN DE GASOLINA"; 		break;
				case 10: s = "LA BOMBA DE GAS";				break;
				case 11: s = "EL PASTO";						break;
				case 12: s = "LA COSECHADORA";				break;
				case 13: s = "EL PUEBLO";					break;
				case 14: s = "EL MOLINO";					break;
				case 15: s = "LA AUTOPISTA"; 				break;
				case 16: s = "BENVENUTO"; 					break;
				case 17: s = "LA ZONA INDUSTRIALE";			break;
				case 18: s = "LA FÁBRICA)";					break;
				case 19: s = "LA ZONA RESIDENCIAL";			break;
				case 20: s = "EL CUARTO"; 					break;
				case 21: s = "LA ESTACIÓN";					break;
				case 22: s = "EL TREN"; 						break;
				case 23: s = "LA CALLE"; 					break;
				case 24: s = "AYUNTAMIENTO"; 				break;
				case 25: s = "RASCACIELOS"; 					break;
				case 26: s = "EL TECHO"; 					break;
				case 27: s = "EL PARCUE"; 					break;
				case 28: s = "EL BANCO"; 					break;
				case 29: s = "LA PLAZA"; 					break;
				case 30: s = "EL MEMORIAL";					break;
				case 31: s = "EL PUERTO"; 					break;
				case 32: s = "EL PETROLERO";					break;
				case 33: s = "EL MAR"; 						break;
				case 34: s = "EL BARCO"; 					break;
				case 35: s = "LA ISLA"; 						break;
				case 36: s = "EL MUELLE"; 					break;
				case 37: s = "ACAMPAR"; 						break;
				case 38: s = "EL MAPA"; 					break;
				case 39: s = "LA JUNGLA"; 					break;
				case 40: s = "LAS SEÑALES"; 					break;
				case 41: s = "LA CUEVA"; 					break;
				case 42: s = "LA TRAMPA"; 					break;
				case 43: s = "EL GROT"; 					break;
				case 44: s = "CIUDAD BAJO EL AGUA"; 			break;
				case 45: s = "EL AVIÓN"; 					break;
				case 46: s = "LA CABINA";					break;
				case 47: s = "Plataforma".ToUpper();		break;
				case 48: s = "la Choza".ToUpper();			break;
				case 49: s = "los Restos".ToUpper();			break;
				case 50: s = "el Cine".ToUpper();			break;
				case 51: s = "las Estribaciones".ToUpper();	break;
				case 52: s = "la Cascada".ToUpper(); 		break;
				case 53: s = "Banderas".ToUpper();			break;
				case 54: s = "el Templo".ToUpper(); 			break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "la Sustancia".ToUpper(); break;
					case "": s = "el Conocimiento".ToUpper(); break;
					case "h": s = "la Ilustración".ToUpper(); break;
				}
					break;
			}
			break;


			// Portuguese block. For example, num 21 returns "A ESTAÇÃO". For level 51,
			// "Sopé".ToUpper() returns "SOPÉ".
			case 7:

			switch (num)
			{
				case 1:  s = "A ESTRADA"; 				break;
				case 2:  s = "SAMSARA"; 					break;
				case 3:  s = "A PONTE";					break;
				case 4:  s = "O BARCO"; 					break;
				case 5:  s = "A IGREJA";					break;
				case 6:  s = "O SINO"; 					break;
				case 7:  s = "O PERCURSO";				break;
				case 8:  s = "O FAROL"; 					break;
				case 9:  s = "O POSTO DE GASOLINA"; 		break;
				case 10: s = "A BOMBA DE GÀS";			break;
				case 11: s = "PASTO";					break;
				case 12: s = "A COMBINAR";				break;
				case 13: s = "A VILA";					break;
				case 14: s = "O MOINHO";					break;
				case 15: s = "A ESTRADA"; 				break;
				case 16: s = "BEM VINDA"; 				break;
				case 17: s = "A ZONA INDUSTRIAL";		break;
				case 18: s = "A FABRICA";				break;
				case 19: s = "NA ÁREA RESIDENCIAL";		break;
				case 20: s = "A SALA"; 					break;
				case 21: s = "A ESTAÇÃO";				break;
				case 22: s = "O TREM"; 					break;
				case 23: s = "A RUA"; 					break;
				case 24: s = "A PREFEITURA"; 				break;
				case 25: s = "ARRANHA-CÉUS"; 			break;
				case 26: s = "O TELHADO"; 				break;
				case 27: s = "O PARQUE"; 				break;
				case 28: s = "O BANCO"; 					break;
				case 29: s = "A PRAÇA"; 					break;
				case 30: s = "O MEMORIAL"; 				break;
				case 31: s = "O PORTO"; 					break;
				case 32: s = "O PETROLEIRO";				break;
				case 33: s = "O MAR"; 					break;
				case 34: s = "O NAVIO"; 					break;
				case 35: s = "A ILHA"; 					break;
				case 36: s = "O PIER"; 					break;
				case 37: s = "O ACAMPAMENTO"; 			break;
				case 38: s = "LA MAPPA"; 				break;
				case 39: s = "A FLORESTA"; 				break;
				case 40: s = "OS SINAIS"; 				break;
				case 41: s = "A CAVERNA"; 				break;
				case 42: s = "A ARMADILHA"; 				break;
				case 43: s = "O GROT"; 					break;
				case 44: s = "UNDERWATER CIDADE"; 		break;
				case 45: s = "O AVIÃO"; 					break;
				case 46: s = "A CABINE";					break;
				case 47: s = "Plataforma".ToUpper();		break;
				case 48: s = "a Cabana".ToUpper();			break;
				case 49: s = "as Ruínas".ToUpper();			break;
				case 50: s = "o Cinema".ToUpper();			break;
				case 51: s = "Sopé".ToUpper();				break;
				case 52: s = "a Cachoeira".ToUpper(); 		break;
				case 53: s = "Bandeiras".ToUpper();			break;
				case 54: s = "o Templo".ToUpper(); 			break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "a Substância".ToUpper(); break;
					case "": s = "o Conhecimento".ToUpper(); break;
					case "h": s = "a Iluminação".ToUpper(); break;
				}
					break;
			}
			break;


			// Simplified Chinese block, with titles only and no prefix. This block has a default
			// label, so unlike languages 1 to 7, a num outside 1 to 55 returns "00.Error" here.
			case 8:

			switch (num)
			{
				case 1:  s = "路"; 				break;
				case 2:  s = "轮回"; 						break;
				case 3:  s = "桥";					break;
				case 4:  s = "船"; 					break;
				case 5:  s = "教堂";					break;
				case 6:  s = "铃"; 					break;
				case 7:  s = "航线";					break;
				case 8:  s = "灯塔"; 					break;
				case 9:  s = "加油站"; 				break;
				case 10: s = "气泵";					break;
				case 11: s = "牧场";					break;
				case 12: s = "联合";					break;
				case 13: s = "村庄";					break;
				case 14: s = "磨坊";					break;
				case 15: s = "高速公路"; 				break;
				case 16: s = "欢迎"; 					break;
				case 17: s = "工业区";				break;
				case 18: s = "工厂";					break;
				case 19: s = "居民区";				break;
				case 20: s = "房间"; 					break;
				case 21: s = "终点站";				break;
				case 22: s = "火车"; 					break;
				case 23: s = "街道"; 					break;
				case 24: s = "市政厅"; 				break;
				case 25: s = "摩天大楼"; 				break;
				case 26: s = "楼顶"; 					break;
				case 27: s = "公园"; 					break;
				case 28: s = "长凳"; 					break;
				case 29: s = "广场"; 					break;
				case 30: s = "纪念馆"; 				break;
				case 31: s = "港口"; 					break;
				case 32: s = "油轮";					break;
				case 33: s = "海"; 					break;
				case 34: s = "船"; 					break;
				case 35: s = "岛"; 					break;
				case 36: s = "码头"; 				break;
				case 37: s = "废弃的营地"; 			break;
				case 38: s = "地图"; 				break;
				case 39: s = "丛林"; 					break;
				case 40: s = "标志"; 					break;
				case 41: s = "洞穴"; 					break;
				case 42: s = "陷阱"; 					break;
				case 43: s = "岩洞"; 					break;
				case 44: s = "水下城市"; 				break;
				case 45: s = "小飞机"; 				break;
				case 46: s = "机舱";					break;
				case 47: s = "平台";					break;
				case 48: s = "棚屋";					break;
				case 49: s = "废墟";					break;
				case 50: s = "电影";					break;
				case 51: s = "山麓";					break;
				case 52: s = "瀑布"; 					break;
				case 53: s = "旗"; 					break;
				case 54: s = "寺庙"; 				break;
				case 55: switch (LevelLoader.diff) 
				{
					// ToUpper leaves Chinese characters unchanged because they have no case. These
					// calls return the same text as the bare literal, and they only keep the
					// level-55 lines shaped like the other languages.
					case "e": s = "物质".ToUpper(); break;
					case "": s = "知识".ToUpper(); break;
					case "h": s = "启示".ToUpper(); break;
				}
					break;
				default: s = "00.Error";			break;
			}
			break;


			// Traditional Chinese block, parallel to case 8. For example, num 33 returns "海", and
			// an unknown num returns "00.Error".
			case 9:

			switch (num)
			{
				case 1:  s = "路"; 				break;
				case 2:  s = "輪回"; 				break;
				case 3:  s = "橋";					break;
				case 4:  s = "船"; 					break;
				case 5:  s = "教堂";					break;
				case 6:  s = "鈴"; 					break;
				case 7:  s = "航線";					break;
				case 8:  s = "燈塔"; 				break;
				case 9:  s = "加油站"; 				break;
				case 10: s = "氣泵";					break;
				case 11: s = "牧場";					break;
				case 12: s = "聯合";					break;
				case 13: s = "村莊";					break;
				case 14: s = "磨坊";					break;
				case 15: s = "高速公路"; 				break;
				case 16: s = "歡迎"; 					break;
				case 17: s = "工業區";				break;
				case 18: s = "工廠";					break;
				case 19: s = "居民區";				break;
				case 20: s = "房間"; 					break;
				case 21: s = "終點站";				break;
				case 22: s = "火車"; 					break;
				case 23: s = "街道"; 					break;
				case 24: s = "市政廳"; 				break;
				case 25: s = "摩天大樓"; 				break;
				case 26: s = "樓頂"; 					break;
				case 27: s = "公園"; 					break;
				case 28: s = "長凳"; 					break;
				case 29: s = "廣場"; 					break;
				case 30: s = "紀念館"; 				break;
				case 31: s = "港口"; 					break;
				case 32: s = "油輪";					break;
				case 33: s = "海"; 					break;
				case 34: s = "船"; 					break;
				case 35: s = "島"; 					break;
				case 36: s = "碼頭"; 				break;
				case 37: s = "廢棄的營地"; 			break;
				case 38: s = "地圖"; 				break;
				case 39: s = "叢林"; 					break;
				case 40: s = "標誌"; 				break;
				case 41: s = "洞穴"; 				break;
				case 42: s = "陷阱"; 				break;
				case 43: s = "岩洞"; 				break;
				case 44: s = "水下城市"; 			break;
				case 45: s = "小飛機"; 			break;
				case 46: s = "機艙";					break;
				case 47: s = "平台";					break;
				case 48: s = "棚屋";					break;
				case 49: s = "廢墟";					break;
				case 50: s = "電影";					break;
				case 51: s = "山麓";					break;
				case 52: s = "瀑布"; 				break;
				case 53: s = "旗"; 					break;
				case 54: s = "寺廟"; 				break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "物質".ToUpper(); break;
					case "": s = "知識".ToUpper(); break;
					case "h": s = "啟示".ToUpper(); break;
				}
					break;
				default: s = "00.Error";			break;
			}
			break;


			// Korean block. For example, num 25 returns "고층 건물". Hangul has no case, so the
			// ToUpper calls on level 55 return their input unchanged. An unknown num returns
			// "00.Error".
			case 10:

			switch (num)
			{
				case 1:  s = "길"; 				break;
				case 2:  s = "삼사라"; 				break;
				case 3:  s = "다리";					break;
				case 4:  s = "배"; 					break;
				case 5:  s = "교회";					break;
				case 6:  s = "종"; 					break;
				case 7:  s = "경로";					break;
				case 8:  s = "등대"; 				break;
				case 9:  s = "주유소"; 				break;
				case 10: s = "주유 펌프";				break;
				case 11: s = "초원";					break;
				case 12: s = "콤바인";				break;
				case 13: s = "마을";				break;
				case 14: s = "방앗간";				break;
				case 15: s = "고속도로"; 				break;
				case 16: s = "환영"; 					break;
				case 17: s = "공업지대";				break;
				case 18: s = "공장";					break;
				case 19: s = "주택가";				break;
				case 20: s = "방"; 					break;
				case 21: s = "종착역";				break;
				case 22: s = "기차"; 					break;
				case 23: s = "거리"; 					break;
				case 24: s = "시청"; 				break;
				case 25: s = "고층 건물"; 			break;
				case 26: s = "지붕"; 					break;
				case 27: s = "공원"; 					break;
				case 28: s = "벤치"; 					break;
				case 29: s = "광장"; 					break;
				case 30: s = "기념비"; 				break;
				case 31: s = "항구"; 				break;
				case 32: s = "유조선";				break;
				case 33: s = "바다"; 					break;
				case 34: s = "배"; 					break;
				case 35: s = "섬"; 					break;
				case 36: s = "부두"; 				break;
				case 37: s = "버려진 캠프"; 			break;
				case 38: s = "지도"; 				break;
				case 39: s = "정글"; 					break;
				case 40: s = "노래"; 					break;
				case 41: s = "동굴"; 					break;
				case 42: s = "덫"; 					break;
				case 43: s = "작은 동굴"; 			break;
				case 44: s = "수중 도시"; 			break;
				case 45: s = "경비행기"; 			break;
				case 46: s = "선실";				break;
				case 47: s = "착륙장";				break;
				case 48: s = "오두막";				break;
				case 49: s = "폐허";				break;
				case 50: s = "극장";				break;
				case 51: s = "작은 언덕";			break;
				case 52: s = "폭포"; 				break;
				case 53: s = "기도 기발"; 			break;
				case 54: s = "사원"; 				break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "물질".ToUpper(); break;
					case "": s = "지식".ToUpper(); break;
					case "h": s = "깨우침".ToUpper(); break;
				}
					break;
				default: s = "00.Error";			break;
			}
			break;

		}


		// Single return for every path. The value is whichever literal or ToUpper result was
		// assigned last, or "" if no case matched.
		return s;

	}

	/// <summary>
	/// Returns the quote shown for level num, split into lines with "\n" and converted to capitals
	/// by the final ToUpper. For example, language 1 and num 6 give "LONELINESS REMAINS\nTHE ONLY
	/// TRUE COMPANION". Level 55 depends on LevelLoader.diff. An unknown num returns "00.ERROR"
	/// after uppercasing, and an unknown language returns "".
	/// </summary>
	public static string GetLevelName_LevelText (int num)
	{
		string s = string.Empty;

		// Each language block stores its quotes in mixed case. Capitalisation happens once, at the
		// return, so the stored literals can be edited in normal sentence case.
		switch (language)
		{
			// English block. Each "\n" becomes a line break in any text component that honours
			// newlines. For example, num 1 produces three lines in the final result.
			case 1:
			switch (num)
			{
				// Traced: language 1, num 1 assigns the three-line sentence, and the final ToUpper
				// returns "THE ROAD REMEMBERS\nTHE WARMTH OF THE THOUSANDS\nOF FEET THROUGH THE
				// PATH OF HISTORY". The newlines pass through ToUpper unchanged.
				case 1:  s = "The road remembers\nthe warmth of the thousands\nof feet through the path of history"; break;
				case 2:  s = "But the inconspicuous stone at the side\nof the road is far older\nthan all the roads in the world"; break;
				case 3:  s = "The wanderer often chooses\nthe path that is not the most obvious"; break;
				case 4:  s = "Goes against the current,\ngaining new knowledge"; break;
				case 5:  s = "People, faith, and tenets\ncan leave anyone"; break;
				case 6:  s = "Loneliness remains\nthe only true companion"; break;
				case 7:  s = "Self-discovery is a winding\nroad towards the unknown"; break;
				case 8:  s = "Through the relics of the past,\nwhich give off a faint,\nscattered light"; break;
				case 9:  s = "Shadows - empty gas stations\nand dirty diners - Darkness"; break;
				case 10:  s = "Darkness is always inside you,\nalways with you... you are the Darkness;\ngive Light a chance to shine forth"; break;
				case 11:  s = "Life is like a crosswalk.\nOn the grey concrete.\nFrom one line to the next"; break;
				case 12:  s = "White follows black, mixing,\ncreating new shades on the canvas of Life"; break;
				case 13:  s = "The signs are barely visible,\nbut they are always around you, always true"; break;
				case 14:  s = "Signs are like windmills - willful\nand uncompromising"; break;
				case 15:  s = "You just need to stretch your hands\nat the right time and you'll get\na palette full of colors"; break;
				case 16:  s = "Is it possible to create\na masterpiece without hard work?"; break;
				case 17:  s = "How to get all the colors\nfor your creation?"; break;
				case 18:  s = "Getting to know the world around you.\nFollowing the only true path - the one\nthat takes you up"; break;
				case 19:  s = "Touching the destinies of passersby,\nabsorbing their emotions\nand life experience"; break;
				case 20:  s = "Without stopping, time is unforgiving"; break;
				case 21:  s = "From station to station"; break;
				case 22:  s = "The soul is alive, as long as it\nhas something to aspire to"; break;
				case 23:  s = "Go outside right now\nand feel it"; break;
				case 24:  s = "The sound of the engine,\nthe noise of the tired city,\nall of this is temporary"; break;
				case 25:  s = "The man-made monuments,\nthe blinding reflections of windows"; break;
				case 26:  s = "Just a grain in the sаnds of time"; break;
				case 27:  s = "The rustle of the leaves,\npleasing to the ear"; break;
				case 28:  s = "The whisper of the wind was,\nis, and will be"; break;
				case 29:  s = "Any desert can be turned\ninto a square\nand square into a desert"; break;
				case 30:  s = "Only those deserve a monument,\nwho do not need it"; break;
				case 31:  s = "For a man who doesn't know to which\npier he is heading to,\nno wind will be favorable"; break;
				case 32:  s = "But the pier is just a stop on your way\nto the next voyage"; break;
				case 33:  s = "Some swim with or against the current.\nSome create their own"; break;
				case 34:  s = "They are few; fewer than the\nwhales in the depths of the ocean"; break;
				case 35:  s = "But they make history and gather\nthe lost ones around them"; break;
				case 36:  s = "The temptation to quit\nwill be greatest\njust before you are about to succeed"; break;
				case 37:  s = "Despite the feelings\nof emptiness and desolation"; break;
				case 38:  s = "There is no universal map\nwith the correct answers"; break;
				case 39:  s = "It is easy to get lost\nin the jungle of your doubts"; break;
				case 40:  s = "Listen to yourself - the guiding\nwhisper of your soul"; break;
				case 41:  s = "Light up the realm of your mind;\nthere is much hidden there"; break;
				case 42:  s = "Useful, yet dangerous"; break;
				case 43:  s = "And in the most secluded place,\nbeneath the layers\nof fear and doubt"; break;
				case 44:  s = "You may find\nthe lost city of your\ntrue essence"; break;
				case 45:  s = "That will help you\nto break the chains\nand come out of the shell"; break;
				case 46:  s = "Towards freedom,\nnew horizons\nand tailwinds"; break;
				case 47:  s = "The reasons are inside us;\noutside there are only excuses"; break;
				// This is the longest English quote, five lines separated by "\n". Any text box
				// sized for these quotes has to fit at least this many lines in English. Other
				// languages break the same quote into a different number of lines.
				case 48:  s = "Loneliness is a state when\nyou are ill with yourself,\nbored with yourself, tired of yourself\nand you want to go somewhere\nand to forget yourself into somebody else"; break;
				case 49:  s = "You need to fall in order to rise,\nyou need to lose in order to gain"; break;
				case 50:  s = "Do not run away from yourself,\nyou cannot be anyone else"; break;
				case 51:  s = "The degree of closeness is determined\nby how comfortable two feel in silence.\nTwo silences cannot remain two…\nthey become one"; break;
				case 52:  s = "Heaven is here and hell too is here.\nIt depends on you where you live,\nit is a question of your own\ninner transformation"; break;
				case 53:  s = "To fear death is to limit life"; break;
				case 54:  s = "The soul is always young and it does not age.\nThe soul is above time"; break;

					// Level 55 gives one of three closing texts chosen by LevelLoader.diff: the
					// "e", empty-string and "h" values. Any other diff leaves s empty, and the
					// method returns "", since ToUpper of an empty string is empty.
					case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "You took the easy way and gained Matter"; break;
					case "": s = "You've gained Knowledge.\nNow you are ready for your last trial"; break;
					case "h": s = "The englightened one, Buddha,\nZen master - a single whole\nmade up of thousands of lives...\nUniversal energy... emptiness"; break;
				}
					break;
						// An unknown num in the English block returns "00.Error", which the final
						// ToUpper turns into "00.ERROR".
						default: s = "00.Error"; break;
			}
			break;

			// German block. For example, num 21 returns "VON STATION ZU STATION" after
			// uppercasing. Level 48 spans seven lines, more than its English counterpart.
			case 2:
			switch (num)
			{
				case 1:  s = "Der Weg erinnert sich\nan die Wärme von tausenden\nFüßen auf dem Pfad der Geschichte"; break;
				case 2:  s = "Aber der unauffällige\nStein am Straßenrand ist\nviel älter als\nalle Wege der Welt"; break;
				case 3:  s = "Der Wanderer wählt oft den Pfad,\nder nicht am offensichtlichsten ist"; break;
				case 4:  s = "Geht gegen den Strom,\num neue Kenntnisse zu gewinnen"; break;
				case 5:  s = "Leute, Glauben und Lehren\nkönnen jeden verlassen"; break;
				case 6:  s = "Einsamkeit bleibt der einzig\nwahre Begleiter"; break;
				case 7:  s = "Selbstentdeckung ist ein krummer\nWeg zum unbekannten"; break;
				case 8:  s = "Durch die Reliquien der Vergangenheit,\ndie ein schwaches,\ngestreutes Licht abgeben"; break;
				case 9:  s = "Schatten - leere Tankstellen\nund schmutzige Esslokale - Dunkelheit"; break;
				case 10:  s = "Dunkelheit ist immer in dir,\nimmer mit dir ... Du bist die Dunkelheit;\ngib dem Licht Chance zu erstrahlen"; break;
				case 11:  s = "Das Leben ist wie ein Überweg.\nAuf dem grauen Beton.\nVon Linie zu Linie."; break;
				case 12:  s = "Weiß wird durch Schwarz ersetzt.\nDie Farben mischen sich und erzeugen neue\nTöne im Gemälde des Lebens"; break;
				case 13:  s = "Die Zeichen sind kaum sichtbar,\naber sie sind immer um dich herum,\nimmer wahr"; break;
				case 14:  s = "Die Zeichen sind\nwie Windmühlen - eigenwillig\nund unbeugsam"; break;
				case 15:  s = "Sie müssen nur Ihre Hände\nzur richtigen Zeit ausstrecken\nund Sie werden eine Palette voller\nFarben bekommen"; break;
				case 16:  s = "Aber ist es möglich\nein Meisterwerk ohne harte\nArbeit zu schaffen?"; break;
				case 17:  s = "Wie muß man alle Farben\nfür diese Kreation erhalten?"; break;
				case 18:  s = "Man muß die Welt um sich herum\nkennenlernen und dem einzigen\nwahren Pfad folgen - nach oben"; break;
				case 19:  s = "Einen Anflug von Schicksalen\nder Passanten fühlen, ihre Emotionen\nund Lebenserfahrung aufsaugen"; break;
				case 20:  s = "Unaufhaltbar,\nweil die Zeit gnadenlos ist"; break;
				case 21:  s = "Von Station zu Station"; break;
				case 22:  s = "Die Seele lebt, solange\nsie etwas zu streben hat"; break;
				case 23:  s = "Geh jetzt raus und fühle es!"; break;
				case 24:  s = "Das Motorgeräusch,\nerschöpfte Stimmen der Stadt - all das ist\nvorübergehend"; break;
				case 25:  s = "Handgefertigte Monumente,\nblendende Reflexionen der Fenster"; break;
				case 26:  s = "In Sanduhr der Zeitwir\nsindnur ein Sandkörnchen"; break;
				case 27:  s = "Rascheln der Blätter,\ndas gut ins Ohr geht"; break;
				case 28:  s = "Flüstern des Windes war,\nist und wird sein"; break;
				case 29:  s = "Man kann jede Wüste in einen\nPlatz verwandeln\nund jeder Platz in eine Wüste"; break;
				case 30:  s = "Nur jene verdienen ein Denkmal,\ndie keines brauchen"; break;
				case 31:  s = "Für einen, der nicht weiß,\nwelchen Hafen er ansteuern will,\ngibt es keinen günstigen Wind"; break;
				case 32:  s = "Aber der Hafen ist nur eine\nHaltestelle vor der neuen Reise"; break;
				case 33:  s = "Einige schwimmen mit oder\ngegen den Strom.\nAndere schaffen ihren eigenen"; break;
				case 34:  s = "So sind nur wenige;\nweniger als die Wale\nin den Tiefen der Ozeane"; break;
				case 35:  s = "Aber sie schreiben\ndie Geschichte und versammeln\ndie Verlorenen um sich herum"; break;
				case 36:  s = "Ganz am Ende, wenn man\nnahe zu seiner Ziel ist,\ndie Versuchung aufzugeben ist am größten"; break;
				case 37:  s = "Trotz der Gefühle von Leere\nund Trostlosigkeit"; break;
				case 38:  s = "Es gibt keine allgemeine\nKarte mit den richtigen Antworten"; break;
				case 39:  s = "Es ist leicht sich in den Dickichte\nvon eigenen Zweifel zu verlaufen"; break;
				case 40:  s = "Höre in dich hinein - das führende\nFlüstern der Seele"; break;
				case 41:  s = "Beleuchte den Gedankenpalast;\nes gibt viel Verstecktes dort"; break;
				case 42:  s = "Sowohl Wertvolles,\nals auch Gefährliches"; break;
				case 43:  s = "Und in den abgelegensten Orten,\nunter der Schichten von Angst\nund Zweifel"; break;
				case 44:  s = "Kann die Stadt deines wahren\nWesens versteckt sein"; break;
				case 45:  s = "Das dir helfen wird die Ketten zu zerbrechen\nund aus sich herauszugehen"; break;
				case 46:  s = "Der Freiheit,\nneuen Horizonten\nund dem Rückenwind etgegen"; break;
				case 47:  s = "Die Gründe sind in uns;\ndraußen gibt es nur Ausreden"; break;
				case 48:  s = "Einsamkeit ist ein Zustand,\nwenn man krank mit sich selbst ist,\nmüde von sich selbst ist,\ngelangweilt mit sich selbst ist.\nDann will man irgendwohin gehen und\nsich selbst in einer\nanderen Person vergessen"; break;
				case 49:  s = "Man muss fallen,\num zu steigen, man muss verlieren,\num zu gewinnen"; break;
				case 50:  s = "Laufen Sie nicht weg von sich selbst,\nman kann nicht eine andere Person sein"; break;
				case 51:  s = "Man fühlt die Nähe am besten,\nwenn man mit einer\nPerson komfortabel schweigt.\nZwei Stillen können nicht zwei bleiben...\nSie werden eins"; break;
				case 52:  s = "Der Himmel ist hier und die Hölle auch.\nEs hängt von dir ab, wo du lebst,\ndie Sache ist\nIhre eigene innere Transformation"; break;
				case 53:  s = "Wenn man Angst vor Leben hat,\nhat man sein Leben verpasst"; break;
				case 54:  s = "Die Seele ist immer jung\nund wird nicht älter.\nDie Seele ist zeitloss"; break;
					case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "Du bist den einfachen Weg gegange\nund hast die Materie beherrsht"; break;
					case "": s = "Du hast das Wissen erworben\nund bist für den letzten Test fertig"; break;
					case "h": s = "Der Erleuchtete, Buddha,\nBetrachter - ein Ganzes,\ndas aus tausenden Leben besteht...\nAllumfassende Energie... Leere"; break;
				}
					break;
						default: s = "00.Error"; break;
			}
			break;


			// French block. For example, num 23 gives "SORS DORS ET SENS!" after the final
			// ToUpper. Accented letters such as é are uppercased by the runtime using the current
			// culture's rules.
			case 3:
			switch (num)
			{
				case 1:  s = "La route conserve\nla chaleur de milliers de pieds\ndans une série de temps"; break;
				case 2:  s = "Mais la pierre discrète\nsur le côté de la route est plus ancienne\nque toutes les routes dans le monde"; break;
				case 3:  s = "L'Errantchoisit souvent\nle chemin qui n'est\npas la plus évidente"; break;
				case 4:  s = "Et il va contre vents et marées,\nen acquérant de nouvelles connaissances"; break;
				case 5:  s = "L'homme, la foi et les\ncroyances peuvent quitter chacun"; break;
				case 6:  s = "La solitude reste\nle seul vrai compagnon"; break;
				case 7:  s = "La découverte de soi est\nune route sinueuse dans l'inconnu"; break;
				case 8:  s = "A travers les vestiges du passé,\nqui donne la lumière faible et diffusée"; break;
				case 9:  s = "Ombres - stations de gaz\nvides et les sales bistro - Obscurité"; break;
				case 10:  s = "L'obscurité est toujours à l'intérieur de toi,\ntoujours avec toi …tu es l'obscurité,\ndonne la chance à la lumière de naître"; break;
				case 11:  s = "La vie est comme un passage clouté.\nSur le béton gris.\nD'une ligne à l'autre"; break;
				case 12:  s = "Blanc cède la place au noir,\nils se mélangent,\ncréant de nouvelles nuances\ndans l'image de la vie"; break;
				case 13:  s = "Les signes sont à peine visibles,\nmais ils sont toujours là,\ntoujours fidèle"; break;
				case 14:  s = "Les signes sont comme\nles moulins à vent - fantasques et\nsans compromis"; break;
				case 15:  s = "Vous avez juste besoin\nd'étirer vos mains au bon moment et vous aurez\nune palette complète de couleurs"; break;
				case 16:  s = "Est-il possible\nde créer un chef-d'œuvre\nsans un travail dur?"; break;
				case 17:  s = "Comment obtenir toutes\nles couleurs pour votre création?"; break;
				case 18:  s = "Découvre le monde,\nen suivant la voie qui t'emmène"; break;
				case 19:  s = "En touchant les destins des passants,\nen absorbant leurs émotions\net l'expérience de la vie"; break;
				case 20:  s = "Sans arrêt, le temps est impitoyable"; break;
				case 21:  s = "De gare à gare"; break;
				case 22:  s = "L'âme est vivante,\ntant qu'il a quelque chose à aspirer"; break;
				case 23:  s = "Sors dors et sens!"; break;
				case 24:  s = "Le bruit du moteur,\nle bruit de la ville fatigué,\ntout est temporaire"; break;
				case 25:  s = "Les monuments faits à la main,\nles reflets aveuglants des fenêtres"; break;
				case 26:  s = "Juste un grain dans le sablier"; break;
				case 27:  s = "Le bruissement des feuilles,\nagréable à l'oreille"; break;
				case 28:  s = "Le murmure du vent\nétait, est, et sera"; break;
				case 29:  s = "Le désert peut être transformé en\nune place et la place en un désert"; break;
				case 30:  s = "Seuls ceux méritent un monument,\nqui ne l'ont pas besoin"; break;
				case 31:  s = "Pour un homme qui\nne sait pas à quel quai il se dirige,\npas de vent sera favorable"; break;
				case 32:  s = "Mais le quai est juste\nun arrêt avant le prochain voyage"; break;
				case 33:  s = "Certains nagent vers ou contre le courant.\nCertains créent leur propre"; break;
				case 34:  s = "Ils sont peu nombreux,\nmoins que les baleines dans\nles profondeurs de l'océan"; break;
				case 35:  s = "Mais ils font l'histoire\net rassemblent autour d'eux\nceux qui sont perdus"; break;
				case 36:  s = "La tentation de quitter sera\nplus juste avant que vous êtes\nsur le point de réussir"; break;
				case 37:  s = "Malgré le sentiment de vide et la désolation"; break;
				case 38:  s = "Il n'existe pas de carte\nuniverselle avec les réponses correctes"; break;
				case 39:  s = "Il est facile de se perdre\ndans la jungle de vos doutes"; break;
				case 40:  s = "Écoute murmure de ton âme!"; break;
				case 41:  s = "Illumine les palais de l'esprit,\nils ont beaucoup de mystères"; break;
				case 42:  s = "Et le nécessaire, et le dangereux"; break;
				case 43:  s = "Et dans l'endroit le plus isolé,\nsous les couches de la peur et doute"; break;
				case 44:  s = "Tu peux trouver la ville\nperdue de ta véritable essence"; break;
				case 45:  s = "Cela t'aidera à briser\nles chaînes et sortir de la coquille"; break;
				case 46:  s = "Vers la liberté,\nvers les nouveaux horizons et vers le vent"; break;
				case 47:  s = "Les causes sont à l'intérieur de nous,\nà l'extérieur ne sont que des justifications"; break;
				case 48:  s = "La solitude est un état quand\nvous êtes malade avec vous-même,\nennuyé avec vous-même, fatigué de\nvous-même et vous voulez aller quelque\npart et vous oublier dans quelqu'un d'autre"; break;
				case 49:  s = "Il faut tomber, pour monter,\nil faut perdre, pour gagner"; break;
				case 50:  s = "Ne courez pas loin de vous,\nvous ne pouvez pas être quelqu'un d'autre"; break;
				case 51:  s = "Le degré de proximité est déterminée\npar le degré de confort deux se sentent\nen silence.\nDeux silences ne peuvent pas rester deux...\nils deviennent une seule"; break;
				case 52:  s = "Paradis est ici et l'enfer est aussi là.\nIl dépend de vous où vous vivez,\nil est une question de votre propre\ntransformation intérieure"; break;
				case 53:  s = "Si une personne a peur\nde la mort - il a raté la vie"; break;
				case 54:  s = "L'âme est toujours\njeune et elle ne vieillit pas.\nL'âme est au-dessus du temps"; break;
					case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "Vous avez pris le chemin\nfacile et gagné Matière"; break;
					case "": s = "Vous avez acquis des connaissances.\nMaintenant,\nvous êtes prêt pour votre dernier essai"; break;
					case "h": s = "L'Eclairé, Bouddha,\nLa Contemplation - seul tenant,\ntissés de milliers de vies...\nl'énergie globale... la vacuité"; break;
				}
					break;
						default: s = "00.Error"; break;
			}
			break;


			// Russian block. For example, num 21 returns "ОТ СТАНЦИИ К СТАНЦИИ" once uppercased.
			// ToUpper handles the Cyrillic letters the same way it handles Latin ones.
			case 4:
			switch (num)
			{
				case 1:  s = "Дорога хранит тепло тысяч\nстоп в череде времен"; break;
				case 2:  s = "Но неприметный камень у обочины\nнамного старше всех дорог мира"; break;
				case 3:  s = "Искатель, зачастую, выбирает\nне самый очевидный путь"; break;
				case 4:  s = "И идет против течения,\nприобретая новые знания"; break;
				case 5:  s = "Человек, вера и убеждения\nмогут покинуть каждого"; break;
				case 6:  s = "Единственным верным спутником\nостается одиночество"; break;
				case 7:  s = "Познание себя - как извилистая\nдорога в неизведанное"; break;
				case 8:  s = "Сквозь пережитки прошлого,\nдающего слабый, рассеянный свет"; break;
				case 9:  s = "Тени - пустые заправочные и\nгрязные забегаловки - Тьма"; break;
				case 10:  s = "Тьма всегда в тебе, всегда\nс тобой, ты и есть Тьма,\nдай шанс родиться Свету"; break;
				case 11:  s = "Жизнь - пешеходная полоса.\nПо серому асфальту. От линии к линии"; break;
				case 12:  s = "Белое сменяется черным, смешивается,\nрождая новые оттенки в картине Жизни"; break;
				case 13:  s = "Знаки еле различимы, но они всегда рядом, \nвсегда верны"; break;
				case 14:  s = "Знаки как ветряные мельницы, \nсвоенравны и непреклонны"; break;
				case 15:  s = "Стоит вовремя протянуть руки\nи в них окажется палитра с красками"; break;
				case 16:  s = "Но разве достойное полотно\nрождается без труда?"; break;
				case 17:  s = "Как приобрести все краски\nдля своего творения?"; break;
				case 18:  s = "Познав мир вокруг себя.\nПоднимаясь единственной\nверной дорогой - ввысь"; break;
				case 19:  s = "Соприкасаясь с судьбами прохожих,\nвпитывая их эмоции и жизненный опыт"; break;
				case 20:  s = "Не останавливаясь,\nведь время не умеет прощать"; break;
				case 21:  s = "От станции к станции"; break;
				case 22:  s = "Душа жива,\nпока ей есть к чему стремиться"; break;
				case 23:  s = "Прямо сейчас выйди\nна улицу и почувствуй"; break;
				case 24:  s = "Звук мотора, шум уставшего города,\nвсе это временно"; break;
				case 25:  s = "Рукотворные Монументы,\nслепящие отражения окон..."; break;
				case 26:  s = "Лишь песчинка в часах времени"; break;
				case 27:  s = "Шелест листвы, ласкающий слух"; break;
				case 28:  s = "Шепот ветра был, есть и будет"; break;
				case 29:  s = "Любую пустыню можно\nпревратить в площадь,\nа площадь - в пустыню"; break;
				case 30:  s = "Лишь те заслуживают памятника,\nкто в нем не нуждается"; break;
				case 31:  s = "Для человека, не знающего к какой\nпристани он держит свой путь,\nни один ветер не будет попутным"; break;
				case 32:  s = "Но пристань - передышка\nперед новым плаванием"; break;
				case 33:  s = "Плывут по течению или против.\nЕсть и те, кто создают свое собственное"; break;
				case 34:  s = "Их мало, меньше чем китов\nв глубинах океана"; break;
				case 35:  s = "Но они вершат историю и\nсобирают вокруг себя заблудших"; break;
				case 36:  s = "Искушение сдаться будет особо\nсильным незадолго до победы"; break;
				case 37:  s = "Не смотря на ощущение\nопустошенности и запустения"; break;
				case 38:  s = "Универсальной карты с\nверными ответами не существует"; break;
				case 39:  s = "Легко заблудиться в\nдебрях своих сомнений"; break;
				case 40:  s = "Услышь себя - направляющий\nшепот души"; break;
				case 41:  s = "Освети чертоги разума,\nв них много потаенного"; break;
				case 42:  s = "Как нужного,\nтак и опасного"; break;
				case 43:  s = "И в самом укромном месте,\nза слоями страхов и сомнений"; break;
				case 44:  s = "Может таиться затерянный\nгород твоей истинной сущности"; break;
				case 45:  s = "Которая поможет сбросить\nоковы и выйти из скорлупы"; break;
				case 46:  s = "Навстречу свободе, новым\nдалям и попутному ветру"; break;
				case 47:  s = "Причины внутри нас самих,\nснаружи только оправдания"; break;
				case 48:  s = "Одиночество - состояние,\nкогда ты болен собой,\nустал и надоел сам себе и хочешь уйти\nи забыться в ком-то другом"; break;
				case 49:  s = "Чтобы подняться, нужно упасть,\nчтобы обрести, нужно потерять"; break;
				case 50:  s = "Не беги от самого себя,\nты не можешь быть никем другим"; break;
				case 51:  s = "Степень близости определяется\nуютностью молчания.\nДва молчания не могут оставаться двумя...\nони становятся одним"; break;
				case 52:  s = "Рай там, где раскрывается истинное Я.\nАд там - где твое Я топчут,\nа тебе что-то навязывают"; break;
				case 53:  s = "Если человек боится\nсмерти - он упустил жизнь"; break;
				case 54:  s = "Душа всегда молода и не стареет.\nДуша - вне времени"; break;
					case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "Ты прошел легким путем\nи овладел Материей"; break;
					case "": s = "Ты обрел Знание\nи готов к последнему испытанию"; break;
					case "h": s = "Просветленный, Будда,\nСозерцатель - единое целое,\nсотканное из тысячи жизней...\nВсеобъемлющая энергия... пустота"; break;
				}
					break;
						default: s = "00.Error"; break;
			}
			break;



			case 5:
			switch (num)
			{
				case 1:  s = "La strada ricorda il calore\ndi migliaia di passi attraverso\nil percorso della storia"; break;
				case 2:  s = "Ma la pietra poco appariscente\nsu un lato della strada è molto\npiù vecchia di tutte le strade del mondo"; break;
				case 3:  s = "Il vagabondo sceglie spesso\nil percorso che\nnon è il più evidente"; break;
				case 4:  s = "Va contro la corrente,\nacquisendo nuove conoscenze"; break;
				case 5:  s = "Le persone, la fede e i dogmi\npossono lasciare ognuno"; break;
				case 6:  s = "La solitudine rimane l'unico\nvero compagno"; break;
				case 7:  s = "La scoperta di sé stesso è una\nstrada tortuosa verso l'ignoto"; break;
				case 8:  s = "Attraverso le reliquie del passato\nche emanano una luce\ndebole e diffusa"; break;
				case 9:  s = "Ombre - stazioni di benzina\nvuote e mense sporche - Buio"; break;
				case 10:  s = "L'oscurità è sempre dentro di te,\nsempre con te ... tu sei il Buio;\ndà alla luce l'opportunità di risplendere"; break;
				case 11:  s = "La vita è come un passaggio pedonale.\nSull'asfalto grigio.\nDa una riga a quella successiva"; break;
				case 12:  s = "Il bianco segue il nero,\nmiscelando e creando nuove\nsfumature sul dipinto della vita"; break;
				case 13:  s = "I segni sono appena visibili,\nma sono sempre intorno a te,\nsono sempre veri"; break;
				case 14:  s = "I segni sono come i mulini\na vento - intenzionali e\nsenza compromessi"; break;
				case 15:  s = "Devi solo allungare le mani\nal momento giusto e si otterrà\nuna tavolozza piena di colori"; break;
				case 16:  s = "Mica è possibile\ncreare un capolavoro\nsenza fatica?"; break;
				case 17:  s = "Come ottenere tutti\ni colori per\nla tua creazione?"; break;
				case 18:  s = "Conoscere il mondo intorno a te.\nSeguendo l'unica vera strada - quella\nche ti porta su"; break;
				case 19:  s = "Toccando i destini dei passanti,\nassorbendo le loro emozioni\ne la loro esperienza di vita"; break;
				case 20:  s = "Senza fermarsi,\nil tempo non perdona"; break;
				case 21:  s = "Da una stazione all'altra"; break;
				case 22:  s = "L'anima è viva,\nfinché ha qualcosa a cui aspirare"; break;
				case 23:  s = "Va' fuori adesso e sentilo"; break;
				case 24:  s = "Il suono del motore,\nil rumore della città stanca,\ntutto questo è temporaneo"; break;
				case 25:  s = "I monumenti fatti a mano,\ni riflessi accecanti delle finestre"; break;
				case 26:  s = "Un solo granello nella sabbia del tempo"; break;
				case 27:  s = "Il fruscio delle foglie,\npiacevole all'orecchio"; break;
				case 28:  s = "Il sussurro del vento\nc'e` stato, c'è e ci sara`"; break;
				case 29:  s = "Ogni deserto può essere trasformato\nin una piazza e ogni\npiazza in un deserto"; break;
				case 30:  s = "Solo quelli meritano un monumento,\nche non ne hanno bisogno"; break;
				case 31:  s = "Per un uomo che non sa a quale\nmolo si sta dirigendo,\nnessun vento sarà favorevole"; break;
				case 32:  s = "Ma il molo è solo\nuna fermata sulla strada\ndel tuo prossimo viaggio"; break;
				case 33:  s = "Alcuni nuotano con o contro la corrente.\nAltri ne creano una propria"; break;
				case 34:  s = "Loro sono pochi;\nmeno delle balene nella\nprofondità dell'oceano"; break;
				case 35:  s = "Ma loro fanno la storia\ne raccolgono intorno\na sé tutti i persi"; break;
				case 36:  s = "La tentazione di\nsmettere sarà più grande\nappena prima di avere successo"; break;
				case 37:  s = "Nonostante la sensazione\ndi vuoto e desolazione"; break;
				case 38:  s = "Non c'è nessuna mappa\nuniversale con\nle risposte corrette"; break;
				case 39:  s = "E' facile perdersi\nnella giungla\ndei tuoi dubbi"; break;
				case 40:  s = "Ascoltati stesso - il sussurro\nguidante della tua anima"; break;
				case 41:  s = "Illumina il regno della tua mente;\nci sono tante cose nascoste lì"; break;
				case 42:  s = "Utile, ma pericoloso"; break;
				case 43:  s = "E nel posto più appartato,\nsotto gli strati della\npaura e del dubbio"; break;
				case 44:  s = "Puoi trovare la città\nperduta della tua\nvera essenza"; break;
				case 45:  s = "Quello ti aiuterà a rompere\nle catene e a venire\nfuori dal guscio"; break;
				case 46:  s = "Verso la libertà,\nverso nuovi orizzonti\ne vento a favore"; break;
				case 47:  s = "Le ragioni sono dentro di noi;\nfuori ci sono solo scuse"; break;
				case 48:  s = "La solitudine è uno stato\nquando si è malati con se stessi,\nannoiati di se stessi,\nstanchi di se stessi e ci si\nvuole andare da qualche\nparte e dimenticare se stessi\nin qualcun altro"; break;
				case 49:  s = "Si deve cadere per poi salire,\nsi deve perdere per guadagnare"; break;
				case 50:  s = "Non scappare da te stesso,\nnon puoi essere nessun altro"; break;
				case 51:  s = "Il grado di vicinanza è determinata\nda quanto comodo due si sentono in silenzio.\nDue silenzi non possono rimanere due ...\ndiventeranno una sola"; break;
				case 52:  s = "Il cielo è qui,\nanche l'inferno è qui.\nSei tu a scegliere dove vivi,\nsi tratta della propria\ntrasformazione interiore"; break;
				case 53:  s = "Temere la morte significa\nlimitare la vita"; break;
				case 54:  s = "L'anima è sempre giovane e mai invecchia.\nL'anima è sopra il tempo"; break;
					case 55: switch (LevelLoader.diff) 
				{
					// The \" escapes put literal double quotes around Materia inside the string.
					// The result therefore shows quotation marks, uppercased as "MATERIA" with the
					// quotes kept.
					case "e": s = "Hai preso la via più\nfacile per cui hai guadagnato la \"Materia\""; break;
					case "": s = "Hai acquisito Conoscenze.\nOra sei pronto per il\ntuo ultimo processo"; break;
					case "h": s = "L'illuminato, Buddha,\nmaestro Zen - un insieme\nfatto da migliaia di vite ...\nenergia universale ... il vuoto"; break;
				}
					break;
						default: s = "00.Error"; break;
			}
			break;


			// Spanish block. For example, num 21 returns "DESDE UNA ESTACIÓN A OTRA". Opening
			// question marks such as ¿ have no case and pass through ToUpper untouched.
			case 6:
			switch (num)
			{
				case 1:  s = "La carretera recuerda el calor\nde los cientos de pasos a través\ndel camino de la historia"; break;
				case 2:  s = "Pero la piedra inadvertida al lado\nde la carretera es mucho más antigua\nque todas las carreteras del mundo"; break;
				case 3:  s = "El trotamundos a menudo escoge\nel camino que no es el más obvio"; break;
				case 4:  s = "Y se marcha contra la corriente\nadquiriendo nuevos conocimientos"; break;
				case 5:  s = "La gente, la fe y los principios\npueden dejar a cualquier persona"; break;
				case 6:  s = "La soledad se queda\ncomo el compañero más fiel"; break;
				case 7:  s = "El autodescubrimiento es una carretera\ntortuosa hacia lo desconocido"; break;
				case 8:  s = "Atravesando las reliquias del pasado\nque emiten una luz débil y dispersa"; break;
				case 9:  s = "Sombras -- gasolineras vacías\ny cafetines sucios -- Oscuridad"; break;
				case 10:  s = "La Oscuridad siempre está dentro de ti,\nsiempre contigo, tú eres la Oscuridad;\ndale a la Luz la posibilidad de resplandecer"; break;
				case 11:  s = "La vida es una acera.\nPor el asfalto gris.\nDesde una línea hasta la otra"; break;
				case 12:  s = "El negro sucede al blanco,\nse mezclan, dando a luz a nuevos\nmatices en el lienzo de la Vida."; break;
				case 13:  s = "Las señales apenas son visibles,\npero siempre están a tu alrededor,\nsiempre son fieles"; break;
				case 14:  s = "Las señales se parecen a los molinos,\ncaprichosas e inflexibles"; break;
				case 15:  s = "Sólo tienes que estirar\nlas manos en el momento correcto\ny recibirás una paleta llena de colores"; break;
				case 16:  s = "¿Es posible crear una obra\nmaestra sin esforzarse?"; break;
				case 17:  s = "¿Cómo adquirir todos\nlos colores para tu creación?"; break;
				case 18:  s = "Conociendo el mundo que te rodea.\nSiguiendo el único y verdadero\ncamino – el único que te lleva arriba"; break;
				case 19:  s = "Tocando los destinos de los transeúntes,\nabsorbiendo sus emociones y experiencias"; break;
				case 20:  s = "Sin parar, ya que\nel tiempo no sabe perdonar"; break;
				case 21:  s = "Desde una estación a otra"; break;
				case 22:  s = "El alma está viva siempre\ny cuando tenga algo a que aspirar"; break;
				case 23:  s = "Sal a la calle\nahora mismo y siéntelo"; break;
				case 24:  s = "El sonido del motor,\nel ruido de la ciudad cansada,\ntodo esto es temporal"; break;
				case 25:  s = "Los monumentos hechos a mano,\nlos deslumbrantes reflejos de las ventanas…"; break;
				case 26:  s = "Sólo un grano de arena\nen el reloj del tiempo"; break;
				case 27:  s = "El susurro de las hojas\nque acaricia el oído"; break;
				case 28:  s = "Siempre hubo, hay y habrá\nun susurro del viento"; break;
				case 29:  s = "Cada desierto puede convertirse\nen una plaza y cada\nplaza en un desierto"; break;
				case 30:  s = "Solo aquellos merecen un monumento,\nquienes no lo necesitan"; break;
				case 31:  s = "Para un hombre\nque no sabe a qué muelle se dirige,\nningún viento le será favorable"; break;
				case 32:  s = "Pero el muelle es tan solo una\nparada antes del siguiente viaje"; break;
				case 33:  s = "Algunos nadan con la corriente o contra ella.\nAlgunos crean su propia corriente"; break;
				case 34:  s = "Son escasos, aún más escasos que\nlas ballenas en las profundidades del océano"; break;
				case 35:  s = "Pero ellos hacen historia y juntan\na su lado a los perdidos"; break;
				case 36:  s = "La tentación de rendirse será\nespecialmente fuerte justo antes del triunfo"; break;
				case 37:  s = "A pesar de los sentimiento\nde desolación y vacío"; break;
				case 38:  s = "No existe un mapa universal\ncon las respuestas correctas"; break;
				case 39:  s = "Está fácil perderse en las selva\nde tus propias dudas"; break;
				case 40:  s = "Escúchate a ti mismo,\nel susurro que guía tu alma"; break;
				case 41:  s = "Enciende el reino de tu mente: hay muchas\ncosas que se ocultan ahí"; break;
				case 42:  s = "Útil pero peligroso"; break;
				case 43:  s = "Y en el lugar más recóndito,\ndebajo de las capas de miedos y dudas"; break;
				case 44:  s = "Puede que encuentres la\nciudad perdida de tu verdadera esencia"; break;
				case 45:  s = "Que te ayudará a romper las cadenas\ny a salir del cascaron"; break;
				case 46:  s = "Hacia la libertad,\nnuevos horizontes y vientos favorables"; break;
				case 47:  s = "Las causas están dentro\nde nosotros mismos;\nfuera hay tan solo justificaciones\u00A0"; break;
				case 48:  s = "La soledad es una condición\ncuando estás enfermo de ti mismo,\ncansado de ti mismo y molesto contigo\nmismo y quieres\nirtey perderte en alguien más"; break;
				case 49:  s = "Para subirte, debes que caerte,\ny para ganar, debes que perder"; break;
				case 50:  s = "No huyes de ti mismo ya que\nno podrás convertirte en alguien más"; break;
				case 51:  s = "El nivel de la cercanía se define\nen la comodidad del silencio.\nDos silencios no podrán quedarse dos...\nSe hacen uno"; break;
				case 52:  s = "El paraíso y el infierno,\nambos están tuyos.\nTú decides donde vivir.\nEs una cuestión de tu\ntransformación interna"; break;
				case 53:  s = "Temiendo de la muerte pierdes la vida"; break;
				case 54:  s = "El alma siempre está joven y no envejece.\nEl alma está fuera del tiempo"; break;
					case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "Pasaste por un camino\nfácil y ganaste la Materia"; break;
					case "": s = "Ganaste Conocimiento y estás\npreparado para la última prueba"; break;
					case "h": s = "El Iluminado, Buda,\nel Maestro zen -- un todo único\ncompuesto de miles de vidas...\nEnergía universal -- vacío"; break;
				}
					break;
						default: s = "00.Error"; break;
			}
			break;


			// For language 7, this block holds the numbered level titles rather than quotes.
			// Portuguese text in this slot reads like "01.A ESTRADA" after the final ToUpper, and
			// level 55 follows diff the same way as the title getters.
			case 7:
			switch (num)
			{
				case 1:  s = "01.a Estrada"; break;
				case 2:  s = "02.Samsara"; break;
				case 3:  s = "03.a Ponte"; break;
				case 4:  s = "04.o Barco"; break;
				case 5:  s = "05.a Igreja"; break;
				case 6:  s = "06.o Sino"; break;
				case 7:  s = "07.o Percurso"; break;
				case 8:  s = "08.o Farol"; break;
				case 9:  s = "09.o Posto de Gasolina"; break;
				case 10:  s = "10.a Bomba de Gás"; break;
				case 11:  s = "11.Pasto"; break;
				case 12:  s = "12.a Combinar"; break;
				case 13:  s = "13.a Vila"; break;
				case 14:  s = "14.o Moinho"; break;
				case 15:  s = "15.a Estrada"; break;
				case 16:  s = "16.Bem Vinda"; break;
				case 17:  s = "17.la Zona Industrial"; break;
				case 18:  s = "18.a Fabrica"; break;
				case 19:  s = "19.na Área Residencial"; break;
				case 20:  s = "20.a Sala"; break;
				case 21:  s = "21.a Estação"; break;
				case 22:  s = "22.o Trem"; break;
				case 23:  s = "23.a Rua"; break;
				case 24:  s = "24.a Prefeitura"; break;
				case 25:  s = "25.Arranha-Céus"; break;
				case 26:  s = "26.o Telhado"; break;
				case 27:  s = "27.o Parque"; break;
				case 28:  s = "28.o Banco"; break;
				case 29:  s = "29.a Praça"; break;
				case 30:  s = "30.o Memorial"; break;
				case 31:  s = "31.o Porto"; break;
				case 32:  s = "32.o Petroleiro"; break;
				case 33:  s = "33.o Mar"; break;
				case 34:  s = "34.o Navio"; break;
				case 35:  s = "35.a Ilha"; break;
				case 36:  s = "36.o Pier"; break;
				case 37:  s = "37.o Acampamento"; break;
				case 38:  s = "38.la Mappa"; break;
				case 39:  s = "39.a Floresta"; break;
				case 40:  s = "40.os Sinais"; break;
				case 41:  s = "41.a Caverna"; break;
				case 42:  s = "42.a Armadilha"; break;
				case 43:  s = "43.o Grot"; break;
				case 44:  s = "44.Underwater Cidade"; break;
				case 45:  s = "45.o Avião"; break;
				case 46:  s = "46.a Cabine"; break;
				case 47:  s = "47.Plataforma"; break;
				case 48:  s = "48.a Cabana"; break;
				case 49:  s = "49.as Ruínas"; break;
				case 50:  s = "50.o Cinema"; break;
				case 51:  s = "51.Sopé"; break;
				case 52:  s = "52.a Cachoeira"; break;
				case 53:  s = "53.Bandeiras"; break;
				case 54:  s = "54.o Templo"; break;
					case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "55.a Substância"; break;
					case "": s = "55.o Conhecimento"; break;
					case "h": s = "55.a Iluminação"; break;
				}
					break;
						default: s = "00.Error"; break;
			}
			break;


			// Simplified Chinese block. Many quotes start with four spaces, which stay in the
			// returned string, so a renderer will indent the first line. ToUpper does not change
			// Chinese characters, so these entries come back exactly as stored.
			case 8:
			switch (num)
			{
				case 1:  s = "    路，铭记着那绵延不绝，\n亘古通今的温暖"; break;
				case 2:  s = "    只是边上那朴实的石头，\n却比世上所有的路都要古老"; break;
				case 3:  s = "闲逛者常选择不起眼的路线"; break;
				case 4:  s = "逆流而行，斩获新知"; break;
				case 5:  s = "    被大众、信仰和教义所遗弃，\n无人可免"; break;
				case 6:  s = "孤独是唯一忠贞不渝的同伴"; break;
				case 7:  s = "探寻自我系通往未知的曲折之路"; break;
				case 8:  s = "    穿越往事之觞，\n窥得渺茫之光"; break;
				case 9:  s = "阴影——空荡的加油站\n与肮脏的小饭馆——黑暗"; break;
				case 10:  s = "    黑暗一直在你体内，伴随着你...你，\n就是黑暗；给光明一丝喘息的机会"; break;
				case 11:  s = "    人生就像人行横道。在灰色路面上。\n从一行到另一行"; break;
				case 12:  s = "    黑白相间，\n糅合并描绘出人生画卷上的深浅浓淡"; break;
				case 13:  s = "    标志依稀可见，却不曾远离，\n始终如一"; break;
				case 14:  s = "标志像风车——顽固又坚定"; break;
				case 15:  s = "    你只需在恰当的时机伸出双手，\n就能收获将人生描绘得多姿多彩的颜料"; break;
				case 16:  s = "    开天辟地又不费尽周折，\n这有可能吗？"; break;
				case 17:  s = "灵魂升华所需的各色感悟从而而来？"; break;
				case 18:  s = "    认知你周围的世界。\n选择唯一的正确途径——指引着你的那条——而行"; break;
				case 19:  s = "    触摸过客们的命运，\n汲取其情绪和阅历"; break;
				case 20:  s = "时光无情，永不停息"; break;
				case 21:  s = "一站又一站"; break;
				case 22:  s = "    有向往的灵魂，\n才充满活力"; break;
				case 23:  s = "快出去感受一下"; break;
				case 24:  s = "    引擎的轰鸣，城市的喧嚣，\n都只是过眼云烟"; break;
				case 25:  s = "    窗户炫目的反光，\n展现出人造建筑的痕迹"; break;
				case 26:  s = "就像时之沙海中的一粟"; break;
				case 27:  s = "    树叶沙沙作响，\n此声好似天籁"; break;
				case 28:  s = "    风的低语，曾经有过，\n仍在萦绕，永不消失"; break;
				case 29:  s = "    沙漠可建造成广场，\n广场亦可荒废成沙漠"; break;
				case 30:  s = "    唯有清心寡欲之人，\n才有资格立碑传颂"; break;
				case 31:  s = "    不知道停泊方位的人，\n遇到顺风也是枉然"; break;
				case 32:  s = "    港口只是个停靠之处，\n之后你将继续远航"; break;
				case 33:  s = "    有人随波逐流，有人逆流而行，\n有人则另辟蹊径"; break;
				case 34:  s = "后者极少，甚于深洋之鲸"; break;
				case 35:  s = "    但他们创造了历史，\n还集齐了遗失的片段"; break;
				case 36:  s = "    即将功成名就之时，\n最难抵抗的却是临阵放弃的诱惑"; break;
				case 37:  s = "尽管感到空虚和寂寥"; break;
				case 38:  s = "但却并没有所谓正确答案的万能指南"; break;
				case 39:  s = "人很容易迷失在疑虑的乱麻之中"; break;
				case 40:  s = "倾听自己——跟随来自你灵魂的低语的指引"; break;
				case 41:  s = "    点亮你的思绪之光；\n还有许多东西等待发掘"; break;
				case 42:  s = "有所助益，却又危险"; break;
				case 43:  s = "    在最为隐秘的地点之中，\n于多重恐惧和疑虑之下"; break;
				case 44:  s = "也许你会找到隶属自身真谛的失落之城"; break;
				case 45:  s = "    这将助你砸烂枷锁，\n破壳而出"; break;
				case 46:  s = "    面向自由，耳目一新，\n一路顺风"; break;
				case 47:  s = "    症结源于我们自身，\n外因不过是些借口"; break;
				case 48:  s = "    所谓孤独，\n    就是一种让你对自己都感到不适、\n烦躁和厌倦，\n从而想找个地方清静一下的状态"; break;
				case 49:  s = "    没有跌倒，\n    哪有崛起；没有失去，\n哪有收获"; break;
				case 50:  s = "    别放弃你自己，\n你无法成为他人"; break;
				case 51:  s = "    亲密无间还是形同陌路？\n    取决于寂静之中的两者契合的程度。\n缄默无法维系，终将合二为一"; break;
				case 52:  s = "    天堂地狱皆在此处。\n    这取决于你在哪儿生活，\n也是有关你内在转变的问题"; break;
				case 53:  s = "    对死亡的恐惧，\n造就了井底之蛙的人生"; break;
				case 54:  s = "    灵魂，是永葆青春，从不衰老的。\n灵魂是超越时间的存在"; break;
					case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "   你若投机取巧，\n麻烦接踵而至"; break;
					case "": s = "   你已经获取了知识。\n你现在可以面对你的最终试炼了"; break;
					case "h": s = "   点化之人，佛陀，\n    禅宗大师——由万千生命组成的单一整体\n……万物之力……遁入空虚"; break;
				}
					break;
						default: s = "00.Error"; break;
			}
			break;


			// Traditional Chinese block, parallel to case 8, with the same leading spaces and line
			// breaks. For example, num 21 returns "一站又一站" unchanged.
			case 9:
			switch (num)
			{
				case 1:  s = "    路，銘記著那綿延不絕，\n亙古通今的溫暖"; break;
				case 2:  s = "    只是邊上那樸實的石頭，\n卻比世上所有的路都要古老"; break;
				case 3:  s = "閒逛者常選擇不起眼的路線"; break;
				case 4:  s = "    逆流而行，\n斬獲新知"; break;
				case 5:  s = "    被大眾、信仰和教義所遺棄，\n無人可免"; break;
				case 6:  s = "孤獨是唯一忠貞不渝的同伴"; break;
				case 7:  s = "探尋自我系通往未知的曲折之路"; break;
				case 8:  s = "    穿越往事之觴，\n窺得渺茫之光"; break;
				case 9:  s = "陰影——空蕩的加油站與骯髒的小飯館——黑暗"; break;
				case 10:  s = "    黑暗一直在你體內，伴隨著你...你，\n就是黑暗；給光明一絲喘息的機會"; break;
				case 11:  s = "    人生就像人行橫道。在灰色路面上。\n從一行到另一行"; break;
				case 12:  s = "    黑白相間，\n糅合併描繪出人生畫卷上的深淺濃淡"; break;
				case 13:  s = "    標誌依稀可見，卻不曾遠離，\n始終如一"; break;
				case 14:  s = "標誌像風車——頑固又堅定"; break;
				case 15:  s = "    你只需在恰當的時機伸出雙手，\n就能收穫將人生描繪得多姿多彩的顏料"; break;
				case 16:  s = "    開天闢地又不費盡周折，\n這有可能嗎？"; break;
				case 17:  s = "靈魂昇華所需的各色感悟從而而來？"; break;
				case 18:  s = "    認知你周圍的世界。\n選擇唯一的正確途徑——指引著你的那條——而行"; break;
				case 19:  s = "    觸摸過客們的命運，\n汲取其情緒和閱歷"; break;
				case 20:  s = "    時光無情，\n永不停息"; break;
				case 21:  s = "一站又一站"; break;
				case 22:  s = "    有嚮往的靈魂，\n才充滿活力"; break;
				case 23:  s = "快出去感受一下"; break;
				case 24:  s = "    引擎的轟鳴，城市的喧囂，\n都只是過眼雲煙"; break;
				case 25:  s = "    窗戶炫目的反光，\n展現出人造建築的痕跡"; break;
				case 26:  s = "就像時之沙海中的一粟"; break;
				case 27:  s = "    樹葉沙沙作響，\n此聲好似天籟"; break;
				case 28:  s = "    風的低語，曾經有過，\n仍在縈繞，永不消失"; break;
				case 29:  s = "    沙漠可建造成廣場，\n廣場亦可荒廢成沙漠"; break;
				case 30:  s = "    唯有清心寡欲之人，\n才有資格立碑傳頌"; break;
				case 31:  s = "    不知道停泊方位的人，\n遇到順風也是枉然"; break;
				case 32:  s = "    港口只是個停靠之處，\n之後你將繼續遠航"; break;
				case 33:  s = "    有人隨波逐流，有人逆流而行，\n有人則另闢蹊徑"; break;
				case 34:  s = "    後者極少，\n甚於深洋之鯨"; break;
				case 35:  s = "    但他們創造了歷史，\n還集齊了遺失的片段"; break;
				case 36:  s = "    即將功成名就之時，\n最難抵抗的卻是臨陣放棄的誘惑"; break;
				case 37:  s = "儘管感到空虛和寂寥"; break;
				case 38:  s = "但卻並沒有所謂正確答案的萬能指南"; break;
				case 39:  s = "人很容易迷失在疑慮的亂麻之中"; break;
				case 40:  s = "傾聽自己——跟隨來自你靈魂的低語的指引"; break;
				case 41:  s = "    點亮你的思緒之光；\n還有許多東西等待發掘"; break;
				case 42:  s = "    有所助益，\n卻又危險"; break;
				case 43:  s = "    在最為隱秘的地點之中，\n於多重恐懼和疑慮之下"; break;
				case 44:  s = "也許你會找到隸屬自身真諦的失落之城"; break;
				case 45:  s = "    這將助你砸爛枷鎖，\n破殼而出"; break;
				case 46:  s = "    面向自由，耳目一新，\n一路順風"; break;
				case 47:  s = "    癥結源於我們自身，\n外因不過是些藉口"; break;
				case 48:  s = "    所謂孤獨，\n    就是一種讓你對自己都感到不適、\n    煩躁和厭倦，\n從而想找個地方清靜一下的狀態"; break;
				case 49:  s = "    沒有跌倒，哪有崛起；\n沒有失去，哪有收穫"; break;
				case 50:  s = "    別放棄你自己，\n你無法成為他人"; break;
				case 51:  s = "    親密無間還是形同陌路？\n    取決於寂靜之中的兩者契合的程度。\n緘默無法維繫，終將合二為一"; break;
				case 52:  s = "    天堂地獄皆在此處。\n    這取決於你在哪兒生活，\n也是有關你內在轉變的問題"; break;
				case 53:  s = "    對死亡的恐懼，\n造就了井底之蛙的人生"; break;
				case 54:  s = "    靈魂，是永葆青春，從不衰老的。\n靈魂是超越時間的存在"; break;
				case 55: switch (LevelLoader.diff) 
				{
					case "e": s = "   你若投機取巧，\n麻煩接踵而至"; break;
					case "": s = "   你已經獲取了知識。\n你現在可以面對你的最終試煉了"; break;
					case "h": s = "   點化之人，佛陀，\n    禪宗大師——由萬千生命組成的單一整體……\n萬物之力……遁入空虛"; break;
				}
					break;
						default: s = "00.Error"; break;
			}
			break;


			// Korean block. For example, num 21 returns "역에서 역으로". The blank line before the diff
			// labels in level 55 has no effect on matching.
			case 10:
			switch (num)
			{
				case 1:  s = "길은 역사가 흐르며 지나간\n수천개 발의 온기를 기억한다"; break;
				case 2:  s = "길가의 눈에 띄지 않는 돌은\n세상의 모든 길보다 훨씬 오래되었다"; break;
				case 3:  s = "방랑자는 가끔 가장 확실하지 않은\n길을 고르기도 한다"; break;
				case 4:  s = "현재에 거역하여,\n새로운 지식을 얻는다"; break;
				case 5:  s = "사람과 신앙심, 교리는\n누구에게서나 떠날 수 있다"; break;
				case 6:  s = "외로움은 유일하고\n진정한 동반자이다"; break;
				case 7:  s = "자아발견은 미지를 향한\n구불구불한 길이다"; break;
				case 8:  s = "희미하고 뿌연 빛을 발하는\n과거의 유물을 통해"; break;
				case 9:  s = "그림자 - 아무도 없는\n주유소와\n더러운 식당 -어둠"; break;
				case 10:  s = "어둠은 항상 네 안에 있고, 항상 함께 한다…\n빛에게 발할 기회를 주는, 너는 어둠이다"; break;
				case 11:  s = "삶은 횡단보도와 같다. 회색 콘크리트 위.\n한 줄에서 다음 줄로"; break;
				case 12:  s = "흰색은 검은색을 따라 섞여서\n삶이라는 캔버스에 새로운 색을 만든다"; break;
				case 13:  s = "징후는 잘 보이진 않지만 항상\n네 주위에 있으며, 늘 옳다"; break;
				case 14:  s = "징후는 마치 풍차같다.\n고의적이며 타협하기 않기 때문이다"; break;
				case 15:  s = "제때 손을 뻗으면,\n모든 색이 들어있는 팔레트를 얻게 된다"; break;
				case 16:  s = "열심히 하지 않고 명작을\n만드는 것이 가능한가?"; break;
				case 17:  s = "네 창작을 위한 모든 색을\n어떻게 구할 것인가?"; break;
				case 18:  s = "주변 세상 깨닫기.\n너를 이끄는 유일하고 진정한 길을 따라 가라"; break;
				case 19:  s = "지나가는 사람들의 운명을 건드려,\n그들의 감정과 삶의 경험을 흡수하라"; break;
				case 20:  s = "멈추지 마라, 시간은\n기다려 주지 않는다"; break;
				case 21:  s = "역에서 역으로"; break;
				case 22:  s = "영혼은 무언가를 열망하는 한 존재한다"; break;
				case 23:  s = "당장 밖으로 나가 느껴보라"; break;
				case 24:  s = "엔진의 소리, 지친 도시의 소음.\n이 모든 것은 잠깐일 뿐이다"; break;
				case 25:  s = "인간의 기념비적인 존재.\n창문에 반사되는 눈부신 빛"; break;
				case 26:  s = "시간의 모래에서 한낱 티끌일 뿐"; break;
				case 27:  s = "나뭇잎이 사각거리는 소리,\n귀를 기쁘게 해준다"; break;
				case 28:  s = "바람의 속삭임은 과거에 있었고,\n현재에도 있으며, 미래에도 있을 것이다"; break;
				case 29:  s = "어떤 사막이라도 광장으로,\n어떤 광장이라도 사막으로 바꿀 수 있다"; break;
				case 30:  s = "기념비를 원치 않는 사람만이\n그것을 가질 자격이 된다"; break;
				case 31:  s = "어느 부두로 갈지 정하지 않은\n사람에게 순풍은 불지 않는다"; break;
				case 32:  s = "부두는 다음 항해를 위해 잠시\n머무는 곳일 뿐이다"; break;
				case 33:  s = "어떤이들은 현재에 순응하거나 거역하며 헤엄친다.\n어떤이들은 스스로 헤엄친다"; break;
				case 34:  s = "그들은 바다 깊은 곳의 고래보다도 적다"; break;
				case 35:  s = "하지만 그들은 역사를 남기고 그들\n주위에 있는 길을 잃은 이들을 모은다"; break;
				case 36:  s = "포기의 유혹은 성공 직전이 가장 크다"; break;
				case 37:  s = "공허감과 황폐감이 들지라도"; break;
				case 38:  s = "정확한 답이 있는 평범한 지도는 없다"; break;
				case 39:  s = "의심의 정글에서 길을 잃기 쉽다"; break;
				case 40:  s = "영혼을 인도하는 속삭임,\n자신의 소리를 들어라"; break;
				case 41:  s = "마음을 빛추어라,\n그곳에는 숨겨진 것이 많다"; break;
				case 42:  s = "유용하면서, 위험하다"; break;
				case 43:  s = "공포와 의심의 층 아래,\n가장 외딴 곳에서"; break;
				case 44:  s = "잃어버린 본질의 도시를\n발견할 수 있다"; break;
				case 45:  s = "네가 쇠사슬을 끊고 껍질에서\n나올 수 있도록 그것이 도움을 줄 것이다"; break;
				case 46:  s = "자유와 새로운 지평선, 순풍 쪽으로"; break;
				case 47:  s = "이유는 우리 안에 있다.\n변명만이 밖에 있을 뿐"; break;
				case 48:  s = "외로움은 자기 자신이 귀찮고, 따분하고,\n지치게 느껴져, 어디론가 가서 다른\n사람을 통해 자신을 잊고 싶은 상태이다"; break;
				case 49:  s = "오르려면 떨어져야 하고,\n얻으려면 잃어야 한다"; break;
				case 50:  s = "너 자신에게서 도망 치지 마라.\n넌 다른 사람이 될 수 없으니"; break;
				case 51:  s = "친밀감의 정도는 침묵 상태에서\n두 사람이 느끼는 편안함에 의해 결정된다.\n두 침묵은 따로 남을 수 없으니, 하나가 된다"; break;
				case 52:  s = "천국은 여기에 있고, 지옥도 여기에 있다.\n이는 네가 사는 곳에 달려 있으며,\n너 자신의 내면적 변화에 대한 질문이다"; break;
				case 53:  s = "죽음의 공포는 삶이 한정된 데에서 온다"; break;
				case 54:  s = "영혼은 항상 젊고, 늙지 않는다.\n영혼은 시간을 초월한다"; break;
					case 55: switch (LevelLoader.diff) 
				{
					
					case "e": s = "너는 쉬운 길을 택하여 물질을 얻었다"; break;
					case "": s = "너는 지식을 얻었다.\n이제 마지막 시험의 준비가 끝났다"; break;
					case "h": s = "깨우친 자, 부처, 선의 지도자.\n하나의 전체는 수천개의 생명으로\n이루어져 있나니...우주의 에너지...공허"; break;
				}
					break;
						default: s = "00.Error"; break;
			}
			break;			
		}

		// The one conversion point for every quote. Whatever literal was assigned is uppercased
		// here with the current culture's rules, including "00.Error" and the language 7 titles.
		// An empty s stays empty.
		return s.ToUpper();

	}


	/// <summary>
	/// Returns the hint text for tutorial levels. Only num 2, 3, 4, 9, 18 and 30 have text in every
	/// language. Any other num returns "", because the inner switches have no default, so callers
	/// get a blank string for levels without a hint. For example, language 1 and num 4 give
	/// "TOUCH\nTHE RED CIRCLE".
	/// </summary>
	public static string GetLevelName_Tutorial (int num)
	{
		string s = string.Empty;

		// As in the other getters, an unknown language skips every block and returns "".
		switch (language)
		{
			case 1:

			// English hints, typed in capitals with "\n" line breaks. num 30 gives three short
			// lines: "TAP", "TO", "STOP".
			switch (num)
			{
				// Traced: language 1, num 2 stops at this case and returns "FIND\nTHE SPOT" as
				// typed. There is no further conversion at the return.
				case 2:  s = "FIND\nTHE SPOT"; break;
				case 3:  s = "PATIENCE"; break;
				case 4:  s = "TOUCH\nTHE RED CIRCLE"; break;
				case 9:  s = "FIRST SWITCHER"; break;
				case 18:  s = "FALL\nBACK"; break;
					case 30:  s = "TAP\nTO\nSTOP"; break;
			}

			break;

			// German hints. num 18 returns the single word "ZURÜCK". The other entries split
			// across lines at the same points as the English ones.
			case 2:
			
			switch (num)
			{
				case 2:  s = "FINDEN\nDIE STELLE"; 				break;
				case 3:  s = "GEDULD"; 					break;
				case 4:  s = "BERÜHREN\nDEN ROTEN KREIS"; 				break;
				case 9:  s = "ERSTE SCHALTER"; 				break;
				case 18:  s = "ZURÜCK"; 				break;
				case 30:  s = "TIPPEN\nZU\nSTOPPEN"; 				break;
			}

			break;
					

			// French hints. num 3 returns "LA PATIENCE", and num 30 returns a three-line string,
			// like the other languages.
			case 3:

			switch (num)
			{
				case 2:  s = "TROUVER\nLE POINT"; 				break;
				case 3:  s = "LA PATIENCE"; 					break;
				case 4:  s = "TOUCHER\nLE CERCLE ROUGE"; 				break;
				case 9:  s = "PREMIER\nCOMMUTATEUR"; 				break;
				case 18:  s = "LE DOS"; 				break;
				case 30:  s = "DU ROBINET\nPOUR\nARRETER"; 				break;
			}
			break;


			// Russian hints. num 4 returns "КОСНИСЬ\nКРАСНОЙ ЛИНИИ" as a two-line string. num 5
			// matches no label and returns "".
			case 4:

			switch (num)
			{
				case 2:  s = "НАЙДИ\nТОЧКУ"; 				break;
				case 3:  s = "ТЕРПЕНИЕ"; 				break;
				case 4:  s = "КОСНИСЬ\nКРАСНОЙ ЛИНИИ"; 				break;
				case 9:  s = "ПЕРВЫЙ СВИТЧЕР"; 				break;
				case 18:  s = "ОТСТУПИ"; 				break;
				case 30:  s = "ТАПНИ\nДЛЯ\nОСТАНОВКИ"; 				break;
			}
			break;


			// Italian hints. num 9 returns "PRIMO SWITCHER". Any num other than the six labelled
			// ones returns "".
			case 5:

			switch (num)
			{
				case 2:  s = "TROVARE\nIL PUNTO"; 				break;
				case 3:  s = "PAZIENZA"; 				break;
				case 4:  s = "TOCCARE\nIL CERCHIO ROSSO"; 				break;
				case 9:  s = "PRIMO SWITCHER"; 				break;
				case 18:  s = "FA"; 				break;
				case 30:  s = "TOCCARE\nPER\nSMETTERE"; 				break;
			}
			break;


			// Spanish hints. num 18 returns "ATRÁS", the same literal that case 7 uses for num 18.
			case 6: 

			switch (num)
			{
				case 2:  s = "ENCONTRAR\nEL PUNTO"; 				break;
				case 3:  s = "LA PACIENCIA"; 				break;
				// The space after "\n" stays in the string, so the second line of this hint starts
				// with a space.
				case 4:  s = "TOQUE\n EL CIRCULO ROJO"; 				break;
				case 9:  s = "EN PRIMER\nCONMUTADOR"; 				break;
				case 18:  s = "ATRÁS"; 				break;
				case 30:  s = "EN\nPARA\nDETENERLA"; 				break;
			}
			break;


			// Portuguese hints. num 4 returns "TOCAR\nO CÍRCULO VERMELHO", and num 30 returns
			// "TOQUE\nPARA\nPARAR".
			case 7:

			switch (num)
			{
				case 2:  s = "ENCONTRAR\nO PONTO"; 				break;
				case 3:  s = "PACIÊNCIA"; 				break;
				case 4:  s = "TOCAR\nO CÍRCULO VERMELHO"; 				break;
				case 9:  s = "PRIMEIRO SWITCHER"; 				break;
				case 18:  s = "ATRÁS"; 				break;
				case 30:  s = "TOQUE\nPARA\nPARAR"; 				break;
			}
			break;


			// Simplified Chinese hints, written on one line except num 2. For example, num 9
			// returns "首个开关".
			case 8:

			switch (num)
			{
				// The two leading "\n" characters put two empty lines before the text. The visible
				// hint therefore starts on the third line of the label.
				case 2:  s = "\n\n找到目标"; 				break;
				case 3:  s = "耐心考验"; 				break;
				case 4:  s = "触碰红圈"; 				break;
				case 9:  s = "首个开关"; 				break;
				case 18:  s = "退回"; 				break;
				case 30:  s = "点击来停止"; 				break;
			}
			break;


			// Traditional Chinese hints, parallel to case 8. This includes the two leading
			// newlines on num 2.
			case 9:

			switch (num)
			{
				case 2:  s = "\n\n找到目標"; 				break;
				case 3:  s = "耐心考驗"; 				break;
				case 4:  s = "觸碰紅圈"; 				break;
				case 9:  s = "首個開關"; 				break;
				case 18:  s = "退回"; 				break;
				case 30:  s = "點擊來停止"; 				break;
			}
			break;
				

			// Korean hints. num 2 returns "스팟을\n찾아라" on two lines, and num 3 returns "인내심".
			case 10:

			switch (num)
			{
				case 2:  s = "스팟을\n찾아라"; 				break;
				case 3:  s = "인내심"; 					break;
				case 4:  s = "붉은\n원을 건드려라"; 				break;
				case 9:  s = "첫 번째 스위치"; 				break;
				case 18:  s = "뒤로 물러나라"; 				break;
				case 30:  s = "탭하면\n멈춘다"; 				break;
			}
			break;
		}

		// Returns the literal as typed, without ToUpper, so the hints depend on their stored
		// capitals.
		return s;

	}


	/// <summary>
	/// Returns the confirm label, uppercased at the return. Language 1 goes from "Yes" to "YES",
	/// and language 4 from "Да" to "ДА". Languages 8 and 9 share the same literal.
	/// </summary>
	public static string GetYes ()
	{
		string s = string.Empty;
		switch (language)
		{
			case 1: s = "Yes";		break;
			case 2: s = "Ja";		break;
			case 3: s = "Oui";		break;
			case 4: s = "Да";		break;
			case 5: s = "Sì";		break;
			case 6: s = "Sí";		break;
			case 7: s = "Sim";	break;	
			case 8: s = "好吧";		break;
			case 9:	s = "好吧";		break;
				case 10:	s = "예";		break;
		}
		// ToUpper runs on every path. For Chinese and Korean it returns the text unchanged, and
		// for an unknown language it returns "".
		return s.ToUpper();
	}

	/// <summary>
	/// Returns the decline label, uppercased at the return. Languages 1, 5 and 6 share "No", which
	/// becomes "NO", and language 3 returns "NON".
	/// </summary>
	public static string GetNo ()
	{
		string s = string.Empty;
		switch (language)
		{
			case 1: s = "No";		break;
			case 2: s = "Nie";		break;
			case 3: s = "Non";		break;
			case 4: s = "Нет";		break;
			case 5: s = "No";		break;
			case 6: s = "No";		break;
			case 7: s = "Não";		break;	
			case 8: s = "算了";		break;
			case 9:	s = "算了";		break;
				case 10:	s = "아니";		break;
		}
		// As in GetYes, only Latin and Cyrillic entries change case. language 7 gives "NÃO", with
		// the tilde kept on the capital.
		return s.ToUpper();
	}

	/// <summary>
	/// Returns the two-line note about replaying on another difficulty, in mixed case with a "\n"
	/// break. For example, language 6 gives "Juega en otra dificultad\npara ver un final
	/// alternativo". Languages 8 and 9 begin with four spaces, which indent the first line.
	/// </summary>
	public static string GetExplain ()
	{
		string s = string.Empty;
		switch (language)
		{
			case 1: s = "Pass the game on another difficulty\nto see the alternative ending of the story";		break;
			case 2: s = "Schließen Sie das Spiel auf anderem\nSchwierigkeitsgrad ab, um alternatives Ende freizuschalten";		break;
			case 3: s = "Passez le jeu sur une autre difficulté\npour voir la fin alternative de l'histoire";		break;
			case 4: s = "Пройди игру на другой сложности,\nчтобы увидеть альтернативную концовку";		break;
			case 5: s = "Passa il gioco su un'altra difficoltà\nper vedere unfinale alternativo della storia";		break;
			case 6: s = "Juega en otra dificultad\npara ver un final alternativo";		break;
			// Language 7 returns the same English sentence as case 1, so Portuguese players see
			// this note in English.
			case 7: s = "Pass the game on another difficulty\nto see the alternative ending of the story";		break;
			case 8: s = "    通关游戏的其他难度，\n即可看到故事的不同结局";		break;
			case 9: s = "    通關遊戲的其他難度，\n即可看到故事的不同結局";		break;
				case 10: s = "다른 난이도로 게임을 진행하면,\n이야기의 대체 엔딩을 볼 수 있습니다";		break;
		}
		return s;
	}

	/// <summary>
	/// Returns the progress-reset warning. Each string begins with a color tag wrapped around its
	/// first word, for Unity rich text. Only languages 1 to 9 have cases: language 10 matches none
	/// and returns "", as does any unset language.
	/// </summary>
	public static string GetWarning ()
	{
		string s = string.Empty;
		switch (language)
		{
			// The escaped quotes produce <color="red"> in the string. A text component with rich
			// text enabled shows only the word "Warning:" in red and hides the tags; with rich
			// text disabled, the tags appear as literal characters.
			case 1: s = "<color=\"red\">Warning:</color> this will reset your previous progress";		break;
			case 2: s = "<color=\"red\">Warnung:</color> das wird Ihren Spielfortschritt zurücksetzen";		break;
			case 3: s = "<color=\"red\">Attention:</color> cette action va réinitialiser vos progrès précédent";		break;
			case 4: s = "<color=\"red\">Предупреждение:</color> это действие обнулит твой прогресс";		break;
			case 5: s = "<color=\"red\">Attenzione:</color> questo azzererà il vostro progresso precedente";		break;
			case 6: s = "<color=\"red\">Advertencia:</color> esta acción descartará tu progreso anterior";		break;
			// Language 7 returns the same English warning as case 1, with identical markup.
			case 7: s = "<color=\"red\">Warning:</color> this will reset your previous progress";		break;
			case 8: s = "<color=\"red\">当心：</color> 这将会重置你之前的进度";		break;
			case 9:	s = "<color=\"red\">當心：</color> 這將會重置你之前的進度";		break;
		}
		// No ToUpper here, because uppercasing would also change the tag text inside the markup.
		// The warning is therefore returned exactly as stored.
		return s;
	}
}
