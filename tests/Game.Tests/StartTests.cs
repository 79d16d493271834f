/*
 * Checks the save values a first run writes and where start-up leads, both on a fresh start and
 * with language and difficulty already saved.
 */
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void FirstRunSetsTheSaveDefaults()
	{
		Fresh.Start();
		// The "unset" fallback tells an empty saved difficulty apart from a missing key.
		Assert.Equal("", PlayerPrefs.GetString("diff", "unset"));
		Assert.Equal(1, PlayerPrefs.GetInt("level0_won"));
		Assert.Equal(1, PlayerPrefs.GetInt("elevel0_won"));
		Assert.Equal(1, PlayerPrefs.GetInt("hlevel0_won"));
		Assert.Equal(1, PlayerPrefs.GetInt("graph"));
		Assert.Equal(1, PlayerPrefs.GetInt("ads"));
		Assert.Equal(1, PlayerPrefs.GetInt("llvl"));
	}

	[Fact]
	public void SplashGoesToLanguagesOnAFirstRunAndToTheMenuLater()
	{
		Fresh.Start();
		Assert.True(Fresh.WaitFor("languages", 12f));

		Fresh.Start("lng=2", "diff=\"h\"");
		Assert.True(Fresh.WaitFor("menu", 12f));
	}
}
