using DG.Tweening;
using UnityEngine;
using Xunit;

/// <summary>
/// The level pieces, one family of obstacle scripts each, built as a level scene would give them.
/// </summary>
public class MechanicsTests
{
	static GameObject Player(float x, float y)
	{
		GameObject p = new GameObject("Player");
		p.transform.position = new Vector3(x, y, 0f);
		p.AddComponent<BoxCollider2D>();
		p.AddComponent<Rigidbody2D>().isKinematic = true;
		return p;
	}

	[Fact]
	public void RepeaterMovesItsChildThereAndBackUntilThePlayerComes()
	{
		MoveTo_RepeaterUntil rep = null;
		Fresh.Bare(() =>
		{
			rep = new GameObject("Repeater").AddComponent<MoveTo_RepeaterUntil>();
			rep.gameObject.AddComponent<BoxCollider2D>().isTrigger = true;
			rep.child = new GameObject("Obstacle");
			rep.to1 = new Vector3(5f, 0f, 0f);
			rep.to2 = new Vector3(-5f, 0f, 0f);
			rep.to3 = new Vector3(0f, 8f, 0f);
			rep.delay1 = rep.delay2 = 0.5f;
			rep.transform.position = new Vector3(50f, 0f, 0f);
		});
		Host.Wait(1.7f);
		Assert.Equal(5f, rep.child.transform.position.x, 2);
		Host.Wait(1.5f);
		Assert.Equal(-5f, rep.child.transform.position.x, 2);
		Host.Wait(1.5f);
		Assert.Equal(5f, rep.child.transform.position.x, 2);

		Engine.Build(() => Player(50f, 0f));
		Host.Wait(1.1f);
		Assert.Equal(new Vector3(0f, 8f, 0f), rep.child.transform.position);
	}

	[Fact]
	public void Level51RepeaterLoopsOutAndBackWithItsChildren()
	{
		Level51_Repeater rep = null;
		Fresh.Bare(() =>
		{
			rep = new GameObject("Repeater").AddComponent<Level51_Repeater>();
			rep.To = new Vector3(0f, 4f, 0f);
			rep.time1 = rep.time2 = 1f;
			rep.delay1 = rep.delay2 = 0.5f;
			rep.es1 = rep.es2 = Ease.Linear;
			rep.sound = rep.gameObject.AddComponent<AudioSource>();
			rep.sound.clip = new AudioClip("tooth", 2f);
			rep.Childs = new Transform[3];
			rep.Toes = new Vector3[3];
			for (int i = 0; i < 3; i++)
			{
				rep.Childs[i] = new GameObject("Tooth" + i).transform;
				rep.Childs[i].SetParent(rep.transform);
				rep.Toes[i] = new Vector3(i, 1f, 0f);
			}
			rep.times1 = rep.times2 = new float[] { 0.5f, 0.5f, 0.5f };
			rep.delays1 = rep.delays2 = new float[] { 0.5f, 0.5f, 0.5f };
			rep.eses1 = rep.eses2 = new Ease[] { Ease.Linear, Ease.Linear, Ease.Linear };
		});
		Host.Wait(1.7f);
		Assert.Equal(4f, rep.transform.position.y, 2);
		Assert.Equal(new Vector3(2f, 1f, 0f), rep.Childs[2].localPosition);
		Assert.True(rep.sound.isPlaying);
		Host.Wait(1.5f);
		Assert.Equal(0f, rep.transform.position.y, 2);
		Assert.Equal(Vector3.zero, rep.Childs[2].localPosition);
		Host.Wait(0.8f);
		Assert.Equal(2f, rep.transform.position.y, 1);
	}
}
