using UnityEngine;
using Xunit;

public class MenuTests
{
	[Fact]
	public void ColumnAppearCancelsARunningFadeOut()
	{
		Column column = null;
		LevelState level = null;
		Fresh.Bare(() =>
		{
			column = new GameObject("Column").AddComponent<Column>();
			column.time1 = 1f;
			column.time2 = 4f;
			column.delay1 = column.delay2 = 0f;
			GameObject button = new GameObject("Level1");
			button.transform.SetParent(column.transform);
			button.AddComponent<CircleCollider2D>();
			level = button.AddComponent<LevelState>();
			level.current = 1;
			new GameObject("Text").transform.SetParent(button.transform);
			button.transform.GetChild(0).gameObject.AddComponent<TextMesh>();
			new GameObject("Circle").AddComponent<SVGImporter.SVGRenderer>().transform.SetParent(button.transform);
			new GameObject("Won").AddComponent<SVGImporter.SVGRenderer>().transform.SetParent(button.transform);
			PlayerPrefs.SetInt("level0_won", 1);
			LevelLoader.diff = "";
		});
		Host.Wait(0.1f);
		column.disappear();
		Host.Wait(0.5f);
		column.appear();
		Host.Wait(2f);
		Assert.True(level.GetComponentInChildren<TextMesh>().color.a > 0.9f);
	}
}
