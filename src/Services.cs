/*
 * Static helpers for mobile chores: opening store and social pages, checking connectivity, reading
 * the system language, keeping the screen awake, and reporting to Unity's Social API. Share
 * methods build query strings for Application.OpenURL, and the Social calls pass empty callbacks,
 * so their outcome is not acted on.
 */
using UnityEngine;

public class Services : MonoBehaviour
{
	public static void Rate_Us(string ios_app_id = "", string android_boundle = "")
	{
		Application.OpenURL("market://details?id=" + android_boundle);
	}
	
	public static bool Have_Mobile_Internet()
	{
		// True for carrier data or a local network, which covers every state except NotReachable;
		// it does not prove that a server answers.
		if (Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork || Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork)
		{
			return true;
		}
		return false;
	}
	
	public static void FB_Share(string AppId, string link, string pictureLink, string name, string caption, string description, string redirectUri)
	{
		string feedDialog = "http://www.facebook.com/dialog/feed";
		// A null or empty redirect falls back to a default.
		if (string.IsNullOrEmpty(redirectUri))
		{
			redirectUri = "http://www.facebook.com";
		}
		// Escaping stops spaces or ampersands inside the values from splitting the query.
		Application.OpenURL(feedDialog + "?app_id=" + AppId + "&link=" + WWW.EscapeURL(link) + "&picture=" + WWW.EscapeURL(pictureLink) + "&name=" + WWW.EscapeURL(name) + "&caption=" + WWW.EscapeURL(caption) + "&description=" + WWW.EscapeURL(description) + "&redirect_uri=" + WWW.EscapeURL(redirectUri));
	}
	
	public static void FB_Open_Page(string id_andr_digit = "", string id_ios_name = "")
	{
		Application.OpenURL("fb://page/" + id_andr_digit);
	}
	
	public static void TW_Share(string text, string url, string related, string lang = "en")
	{
		string tweetIntent = "http://twitter.com/intent/tweet";
		Application.OpenURL(tweetIntent + "?text=" + WWW.EscapeURL(text) + "&url=" + WWW.EscapeURL(url) + "&related=" + WWW.EscapeURL(related) + "&lang=" + WWW.EscapeURL(lang));
	}
	
	public static void TW_Open_Page(string id_andr = "", string id_ios = "")
	{
		Application.OpenURL("twitter://user?user_id=" + id_andr);
	}

	public static string Get_System_Language()
	{
		return Application.systemLanguage.ToString();
	}
	
	public static void Screen_Never_Sleep()
	{
		// -1 equals Unity's SleepTimeout.NeverSleep, so the display stays on.
		Screen.sleepTimeout = -1;
	}
	
	public static void Set_Achievements(string achName)
	{
		// A progress of 100.0 reports the achievement as fully complete.
		Social.ReportProgress(achName, 100.0, delegate(bool success)
		                      {
		});
	}
	
	public static void Set_High_Score(long score)
	{
		Social.ReportScore(score, "YOUR_LEADERBOARD_ID", delegate(bool success)
		                   {
		});
	}
	
	public static void EnableGameCenter()
	{
		
	}
	
	public static void Show_Leaderboard()
	{
		Social.ShowLeaderboardUI();
	}
}
