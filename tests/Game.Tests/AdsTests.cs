/*
 * Each test starts a new launch with chosen prefs through Fresh and drives the game with Host
 * taps, keys, holds, waits and console commands such as net off. It then judges the outcome by the
 * loaded scene, PlayerPrefs, the Social tables or the lines the game printed. Printed starts empty
 * at each launch, so a count covers one test only.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// Ads, sign-in, analytics and links, through the game's managers.
/// </summary>
public class AdsTests
{
	/// <summary>
	/// Regex.Escape makes the brackets in "[AdMob] ..." match literally; without it they would form
	/// a character class.
	/// </summary>
	static int Count(string line)
	{
		return Regex.Matches(Fresh.Printed, Regex.Escape(line)).Count;
	}

	[Fact]
	public void AnAdLevelOpensAfterItsVideo()
	{
		Fresh.Open("menu", "lng=1", "diff=\"e\"");
		Host.Wait(2.5f);
		LevelLoader.Instance.LoadLevel(6);
		Assert.True(Fresh.WaitFor("adScene", 1f));
		Host.Wait(0.1f);
		Assert.Equal("THIS IS YOUR STORY", Object.FindObjectOfType<adScene>().t1.text);
		// The key takes the diff prefix e, and its value must drop from 2 to 1 once ShowAd has
		// played the video.
		Assert.Equal(2, PlayerPrefs.GetInt("elevel6_ad"));

		Host.Tap("ShowAd");
		Assert.True(Fresh.WaitFor("elevel6", 1f));
		Assert.Equal(1, PlayerPrefs.GetInt("elevel6_ad"));
	}

	[Fact]
	public void WithoutNetworkTheAdSceneShowsTheNoWifiHint()
	{
		Fresh.Open("menu", "lng=4");
		LevelLoader.Instance.LoadLevel(10);
		Assert.True(Fresh.WaitFor("adScene", 1f));
		Host.Command("net off");
		Host.Tap("ShowAd");
		Assert.True(Object.FindObjectOfType<adScene>().wifi.enabled);
		Host.Command("net on");
		// There is no second tap: the hint must go away by itself within 1.1 s of the network
		// coming back.
		Host.Wait(1.1f);
		Assert.False(Object.FindObjectOfType<adScene>().wifi.enabled);

		Host.Tap("AdSceneMenu");
		Assert.True(Fresh.WaitFor("menu", 0.5f));
	}

	[Fact]
	public void WithoutAVideoTheAdSceneShowsAToastAndEscapeLeaves()
	{
		// Start is used instead of Open so that the network is already off when the menu and the
		// ad scene load.
		Fresh.Start("lng=1");
		Host.Command("net off");
		Host.Command("load menu");
		LevelLoader.Instance.LoadLevel(14);
		Host.Wait(1.5f);
		Host.Command("net on");
		Host.Tap("ShowAd");
		Assert.True(Object.FindObjectOfType<adScene>().loader.enabled);
		Host.Command("net off");
		// Losing the network while the loader shows must end within 17 s in the toast, with the
		// loader hidden.
		Host.Wait(17f);
		Assert.Contains("There is no video available now", Fresh.Printed);
		Assert.False(Object.FindObjectOfType<adScene>().loader.enabled);

		Host.Key(KeyCode.Escape);
		Assert.True(Fresh.WaitFor("menu", 0.5f));
	}

	[Fact]
	public void InterstitialsShowEverySecondPauseAndGalleryPastLevel8()
	{
		Fresh.Open("level9", "lng=1");
		// Set by hand because the scene was loaded without LevelLoader; 9 puts it past level 8.
		LevelLoader.current = 9;
		// Four presses pause and resume twice, so with an interstitial on every second pause the
		// count is 1.
		for (int i = 0; i < 4; i++)
			Host.Key(KeyCode.Escape);
		Assert.Equal(1, Count("[AdMob] show interstitial"));

		Host.Key(KeyCode.Escape);
		// A third pause and two gallery openings together must add exactly one more interstitial.
		Host.Tap("G_CALL");
		Host.Tap("G_BACK");
		Host.Tap("G_CALL");
		Assert.Equal(2, Count("[AdMob] show interstitial"));
	}

	[Fact]
	public void AfterARuleLevelAnInterstitialShowsBeforeTheNextLevel()
	{
		Fresh.Open("level5", "lng=1", "ads=1", "level6_ad=1");
		LevelLoader.current = 5;
		GameManager.Instance.FadeDone();
		Assert.Equal(1, Count("[AdMob] show interstitial"));
		Host.Wait(0.8f);
		Assert.Equal("level5", Application.loadedLevelName);
		Assert.True(Fresh.WaitFor("level6", 0.5f));
	}

	[Fact]
	public void SignInThenDeathsReachTheScoreAndTheirAchievement()
	{
		// dead=19 so that a single death makes 20, the count in the achievement's key.
		Fresh.Open("level1", "lng=1", "dead=19");
		Host.Wait(4.5f);
		Assert.True(AchievementManager.logged);

		Host.Command("load level1");
		Host.Hold(true, 2.5f);
		Assert.Equal(20, PlayerPrefs.GetInt("dead"));
		Assert.Equal(20, Social.Scores["YOUR_LEADERBOARD_ID"]);
		Assert.Equal(100.0, Social.Reported["ACHIEVEMENT_ID_DEATHS_20"]);

		Host.Tap("Pause");
		Host.Tap("Leaderboard");
		Host.Tap("Achievements");
		Assert.Contains("[Social] show leaderboard UI", Fresh.Printed);
		Assert.Contains("[Social] show achievements UI", Fresh.Printed);
	}

	[Fact]
	public void AnalyticsSendPlayTimeDeathsAndRatioPerLevel()
	{
		Fresh.Open("menu", "lng=1", "diff=\"h\"");
		LevelLoader.Instance.LoadLevel(1);
		Assert.True(Fresh.WaitFor("hlevel1", 1f));
		Host.Hold(true, 2.5f);
		Host.Wait(1f);
		Host.Tap("Pause");
		Host.Tap("Menu");
		Assert.Contains("design event Difficulty:Hard:Deaths:1 = 1\n", Fresh.Printed);
		// The \n makes each number end its line, so Timeplay must read 3.something seconds, which
		// the 2.5 s hold plus the 1 s wait give.
		Assert.Matches(@"design event Difficulty:Hard:Timeplay:1 = 3\.[0-9]+\n", Fresh.Printed);
		Assert.Matches(@"design event Difficulty:Hard:DTRatio:1 = 0\.2[0-9]+\n", Fresh.Printed);
	}

	[Fact]
	public void PauseLinksOpenTheirPages()
	{
		Fresh.Open("level3", "lng=1");
		Host.Tap("Pause");
		Host.Tap("Facebook");
		Host.Tap("Twitter");
		Host.Tap("RateUs");
		Assert.Contains("[OpenURL] fb://page/FACEBOOK_PAGE_ID", Fresh.Printed);
		Assert.Contains("[OpenURL] twitter://user?user_id=TWITTER_ACCOUNT_ID", Fresh.Printed);
		// Matched only up to id=, so any package name passes.
		Assert.Contains("[OpenURL] https://play.google.com/store/apps/details?id=", Fresh.Printed);
	}
}
