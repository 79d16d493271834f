/*
 * Exercises obstacle, trigger, fade, shooter, physics, camera and developer-tool scripts one fact
 * at a time. Each fact builds its objects and sets the script's fields inside a lambda passed to
 * Fresh.Bare, or Fresh.Open followed by Engine.Build, and keeps the parts it needs in captured
 * locals. It then advances time with Host.Wait, moves a player-like body into or out of a trigger
 * by setting its transform, or sends keys and presses, and asserts positions, colours, volumes,
 * activity and destruction at chosen moments. The Player and Trigger helpers give objects the
 * collider and body setup that 2D trigger contacts need. Time.timeScale is global, so facts that
 * set it to zero either put it back themselves or expect the script under test to restore it.
 */
using DG.Tweening;
using SVGImporter;
using UnityEngine;
using Xunit;

/// <summary>
/// The level pieces, one family of obstacle scripts each, built as a level scene would give them.
/// </summary>
public class MechanicsTests
{
	/// <summary>
	/// Builds a player-like body at (x, y) with a BoxCollider2D and a kinematic Rigidbody2D. Unity
	/// only reports 2D trigger contacts when one of the two colliders has a Rigidbody2D, and a
	/// kinematic body does not fall under gravity, so a fact moves it only by setting its position.
	/// The name defaults to Player; some facts pass other names such as PlayerBody, Ball or Stone.
	/// </summary>
	static GameObject Player(float x, float y, string name = "Player")
	{
		GameObject p = new GameObject(name);
		p.transform.position = new Vector3(x, y, 0f);
		p.AddComponent<BoxCollider2D>();
		p.AddComponent<Rigidbody2D>().isKinematic = true;
		return p;
	}

	/// <summary>
	/// Turns the component's object into a trigger zone by adding a BoxCollider2D with isTrigger
	/// set; a body from Player entering this box is what starts the triggered pieces below.
	/// </summary>
	static void Trigger(Component c)
	{
		c.gameObject.AddComponent<BoxCollider2D>().isTrigger = true;
	}

	[Fact]
	public void RepeaterMovesItsChildThereAndBackUntilThePlayerComes()
	{
		// Declared outside the setup lambda so that the asserts after Fresh.Bare can read the
		// object the lambda built; every fact follows this pattern.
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
			// The repeater's trigger sits at x = 50, away from the child's path, so no contact
			// happens until a player is built on it later.
			rep.transform.position = new Vector3(50f, 0f, 0f);
		});
		// The samples at 1.7, 3.2 and 4.7 seconds alternate between to1.x = 5 and to2.x = -5,
		// which shows the child keeps swinging while nothing is in the trigger.
		Host.Wait(1.7f);
		Assert.Equal(5f, rep.child.transform.position.x, 2);
		Host.Wait(1.5f);
		Assert.Equal(-5f, rep.child.transform.position.x, 2);
		Host.Wait(1.5f);
		Assert.Equal(5f, rep.child.transform.position.x, 2);

		// A player built on the trigger at x = 50 ends the back-and-forth: 1.1 s later the child
		// must be exactly at to3, (0, 8, 0).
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
			// The parent moves to To and back, and each child moves between its local start and
			// its entry in Toes, using the times, delays and eases arrays at the same index as
			// Childs.
			rep.To = new Vector3(0f, 4f, 0f);
			rep.time1 = rep.time2 = 1f;
			rep.delay1 = rep.delay2 = 0.5f;
			rep.es1 = rep.es2 = Ease.Linear;
			rep.sound = rep.gameObject.AddComponent<AudioSource>();
			rep.sound.clip = new AudioClip("tooth", 2f);
			// Childs, Toes, times, delays and eases all have three entries, one per tooth.
			rep.Childs = new Transform[3];
			rep.Toes = new Vector3[3];
			for (int i = 0; i < 3; i++)
			{
				rep.Childs[i] = new GameObject("Tooth" + i).transform;
				rep.Childs[i].SetParent(rep.transform);
				// Tooth i's target is (i, 1, 0), so Tooth2 is expected at local (2, 1, 0) at the
				// outer end.
				rep.Toes[i] = new Vector3(i, 1f, 0f);
			}
			rep.times1 = rep.times2 = new float[] { 0.5f, 0.5f, 0.5f };
			rep.delays1 = rep.delays2 = new float[] { 0.5f, 0.5f, 0.5f };
			rep.eses1 = rep.eses2 = new Ease[] { Ease.Linear, Ease.Linear, Ease.Linear };
		});
		// With linear 1 s legs, each after a 0.5 s delay, the parent reaches y = 4 at 1.5 s and
		// holds it at 1.7 s. It is back at 0 by 3.0 s and holds that at 3.2 s. At 4.0 s it is half
		// way through its next climb, 2 of 4 units.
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

	// a. per-frame movers
	[Fact]
	public void HunterWaitsThenChasesThePlayerAndIsDroppedFarBehind()
	{
		GameObject player = null;
		Hunter late = null, touched = null;
		Fresh.Bare(() =>
		{
			player = Player(10f, 0f);
			// late starts at the origin, 10 units left of the player, and waits 1 s before
			// chasing; maxDistance 20 is what the later move of the player out of reach checks.
			late = Scenes.Make<Hunter>("Hunter");
			late.StartDelay = 1f;
			late.maxDistance = 20f;
			// touched sits 3 units above the player at (10.5, 3) with a 100 s delay, so only a
			// trigger contact can start its hunt; freezeX is set so its x should hold at 10.5
			// during the chase.
			touched = Scenes.Make<Hunter>("Hunter2", null, 10.5f, 3f);
			Trigger(touched);
			touched.StartDelay = 100f;
			touched.freezeX = true;
		});
		Host.Wait(0.9f);
		// At 0.9 s late's 1 s delay has not run out, and touched has not yet met the player.
		Assert.Equal(Vector3.zero, late.transform.position);
		Assert.False(touched.hunt);
		// Moving touched to y = 0.5 overlaps its box with the player's at (10, 0), which is
		// expected to set hunt without waiting for the delay.
		touched.transform.position = new Vector3(10.5f, 0.5f, 0f);
		Host.Wait(1.1f);
		// Speed 0.05 * DeltaTimer 50: 2.5 units a second since the delay ran out.
		Assert.Equal(2.5f, late.transform.position.x, 0.1f);
		Assert.True(touched.hunt);
		// With timeScale 0 the chase stops, and x stays at 2.5 over half a second.
		Time.timeScale = 0f;
		Host.Wait(0.5f);
		Assert.Equal(2.5f, late.transform.position.x, 0.1f);
		Time.timeScale = 1f;
		// The player at (0, 40) is about 40 units from late, past maxDistance 20, and late must be
		// destroyed within 0.1 s. Unity's overloaded == makes a destroyed object compare equal to
		// null.
		player.transform.position = new Vector3(0f, 40f, 0f);
		Host.Wait(0.1f);
		Assert.True(late == null);
		// touched is hunting, yet it keeps x = 10.5 because freezeX is set.
		Assert.Equal(10.5f, touched.transform.position.x);
	}

	// b. iTween ping-pong repeaters, commanded by message
	[Fact]
	public void VisesSwingAndBiteAndTellTheirCircubeToActOneLegPerReturn()
	{
		Level12_Vises vises = null;
		MoveToRepeater cube = null;
		Animation jaw = null;
		Fresh.Bare(() =>
		{
			// The vises swing linearly to (0, 3, 0) and back.
			vises = Scenes.Make<Level12_Vises>("Vises");
			vises.to = new Vector3(0f, 3f, 0f);
			vises.es1 = vises.es2 = iTween.EaseType.linear;
			jaw = Scenes.Make<Animation>("Jaw");
			jaw.clip = new AnimationClip("bite", 0.5f);
			jaw.playAutomatically = false;
			// child1 is the jaw whose bite clip must play during the swing; circube1 holds the
			// commandable repeater, and circube2 is an empty object.
			vises.child1 = jaw.gameObject;
			vises.circube1 = new GameObject("Circubes");
			vises.circube2 = new GameObject("Empty");
			// The cube is parented under circube1 and, being commandable, does not move on its
			// own: it is still at the origin at 0.3 s.
			cube = Scenes.Make<MoveToRepeater>("Circube", vises.circube1.transform, 0f, 0f);
			cube.commandable = true;
			cube.to = new Vector3(4f, 0f, 0f);
			cube.es1 = cube.es2 = iTween.EaseType.linear;
		});
		// y = 0.9 at 0.3 s fits a linear climb of 3 units a second.
		Host.Wait(0.3f);
		Assert.True(jaw.isPlaying);
		Assert.Equal(0.9f, vises.transform.position.y, 0.1f);
		Assert.Equal(Vector3.zero, cube.transform.position);
		// By 1.5 s the vises have sent their first command and the cube is half way, x = 2 of 4.
		// It reaches 4 at 2.5 s and is back at 0 only by 4.5 s, one leg per command.
		Host.Wait(1.2f);
		Assert.Equal(1.5f, vises.transform.position.y, 0.1f);
		Assert.Equal(2f, cube.transform.position.x, 0.1f);
		Host.Wait(1f);
		Assert.Equal(4f, cube.transform.position.x);
		Assert.Equal(1.5f, vises.transform.position.y, 0.1f);
		Host.Wait(2f);
		Assert.Equal(0f, cube.transform.position.x);
	}

	[Fact]
	public void Level32RepeaterPlaysItsSoundsInTurnOnTheWayBackAndFadesTheOneItPlayed()
	{
		MoveToRepeater_level32 rep = null;
		Fresh.Bare(() =>
		{
			rep = Scenes.Make<MoveToRepeater_level32>("Repeater");
			rep.to = new Vector3(4f, 0f, 0f);
			rep.es1 = rep.es2 = iTween.EaseType.linear;
			// audio1 plays from the repeater and audio2 from a separate object; both have 10 s
			// clips, so neither ends on its own during the fact.
			rep.audio1 = Scenes.Sound(rep.gameObject, "sound", 10f);
			rep.audio2 = Scenes.Sound(Scenes.Make("Second"), "sound", 10f);
		});
		// At 1.3 s audio1 is playing at volume 0 while audio2 is silent. By 3.3 s it is audio2's
		// turn, also faded to 0, so each return plays the next sound.
		Host.Wait(1.3f);
		Assert.True(rep.audio1.isPlaying);
		Assert.Equal(0f, rep.audio1.volume);
		Assert.False(rep.audio2.isPlaying);
		Host.Wait(2f);
		Assert.True(rep.audio2.isPlaying);
		Assert.Equal(0f, rep.audio2.volume);
	}

	// c. one-shot moves started by a trigger
	[Fact]
	public void UfoSplitsSpinsThenClosesAndFliesToItsPlace()
	{
		GameObject player = null;
		Level6_UFO ufo = null;
		Fresh.Bare(() =>
		{
			// The player starts at x = -10, clear of the UFO's trigger.
			player = Player(-10f, 0f);
			ufo = Scenes.Make<Level6_UFO>("UFO", null, 0f, 0f);
			Trigger(ufo);
			ufo.ufo1 = Scenes.Make<SinCos_UpDown>("Ufo1", ufo.transform, 0f, 0f).gameObject;
			ufo.ufo2 = Scenes.Make<SinCos_UpDown>("Ufo2", ufo.transform, 0f, 0f).gameObject;
			// yy offsets the two halves to -0.5 and 0.5. At 0.5 s, before any contact, ufo1 sits
			// at -0.5.
			ufo.ufo1.GetComponent<SinCos_UpDown>().yy = -0.5f;
			ufo.ufo2.GetComponent<SinCos_UpDown>().yy = 0.5f;
			ufo.es = ufo.es2 = ufo.es3 = iTween.EaseType.linear;
			ufo.time = ufo.time2 = ufo.time3 = 1f;
			// y1 and y2 are the split targets for the two halves, and pos is where the whole UFO
			// ends up; all three eases are linear and all three times are 1 s.
			ufo.y1 = -2f;
			ufo.y2 = 2f;
			ufo.pos = new Vector3(6f, 1f, 0f);
		});
		Host.Wait(0.5f);
		Assert.Equal(-0.5f, ufo.ufo1.transform.position.y, 0.001f);
		// Moving the player onto the trigger starts the sequence. The halves' bobbing scripts are
		// disabled, and ufo1 heads toward y1 = -2, reaching -1.4 after 0.6 s.
		player.transform.position = Vector3.zero;
		Host.Wait(0.6f);
		Assert.False(ufo.ufo1.GetComponent<SinCos_UpDown>().enabled);
		Assert.Equal(-1.4f, ufo.ufo1.transform.position.y, 0.1f);
		Host.Wait(0.6f);
		// By 1.2 s after contact the UFO has turned 180 degrees about z.
		Assert.True(ufo.transform.rotation == Quaternion.Euler(0f, 0f, 180f));
		Host.Wait(2f);
		// After closing and flying, the halves rest at -0.24 and 0.24, the UFO is at pos, and the
		// script has disabled itself.
		Assert.Equal(-0.24f, ufo.ufo1.transform.position.y, 0.001f);
		Assert.Equal(0.24f, ufo.ufo2.transform.position.y, 0.001f);
		Assert.Equal(new Vector3(6f, 1f, 0f), ufo.transform.position);
		Assert.False(ufo.enabled);
	}

	// e. trigger and timer relays
	[Fact]
	public void LeverHeldSendsGoActivatesAndFreesTheCagedAndTheRelayWaitsItsDelay()
	{
		Lever lever = null;
		OnTriggerEnterSendMessageToChilds relay = null;
		OnTriggerRotate byLever = null, byRelay = null;
		GameObject gate = null, cage = null, bird = null;
		Fresh.Bare(() =>
		{
			// The scene is given a camera tagged MainCamera, which is the camera Camera.main
			// returns.
			Scenes.Make<Camera>("Camera").tag = "MainCamera";
			// The player starts at x = -10, on the relay's trigger and off the lever's.
			Player(-10f, 0f, "PlayerBody");
			lever = Scenes.Make<Lever>("Lever");
			Trigger(lever);
			// time = 1 is how long the player must stay on the lever. Half a second in, red is on
			// and grey has grown to 1.5, but the gate is not yet active.
			lever.time = 1f;
			lever.grey = Scenes.Make<SVGRenderer>("Grey", lever.transform, 0f, 0f).transform;
			lever.red = new GameObject("Red");
			lever.red.SetActive(false);
			byLever = Scenes.Make<OnTriggerRotate>("Door");
			byRelay = Scenes.Make<OnTriggerRotate>("Hatch");
			// Both the door and the hatch turn to 90 degrees about z in 0.2 s.
			byLever.to = byRelay.to = new Vector3(0f, 0f, 90f);
			byLever.time = byRelay.time = 0.2f;
			lever.movetoChilds = new[] { byLever.gameObject };
			gate = new GameObject("Gate");
			gate.SetActive(false);
			lever.activateChilds = new[] { gate };
			// The cage's script frees its child when the cage is disabled. The bird starts
			// inactive under the cage and must end active, with no parent, after the lever
			// destroys the cage.
			cage = Scenes.Make<OnDisableActiveChild_nUnParent>("Cage").gameObject;
			bird = new GameObject("Bird");
			bird.transform.SetParent(cage.transform);
			bird.SetActive(false);
			cage.GetComponent<OnDisableActiveChild_nUnParent>().child = bird;
			lever.destroyChilds = new[] { cage };
			// rotateChilds is given an empty array rather than left null.
			lever.rotateChilds = new GameObject[0];
			relay = Scenes.Make<OnTriggerEnterSendMessageToChilds>("Relay", null, -10f, 0f);
			Trigger(relay);
			relay.childs = new[] { byRelay.gameObject };
			relay.message = "go";
			// The relay sends "go" to the hatch 0.5 s after contact. At 0.3 s the hatch has not
			// turned; by 0.8 s it has turned 90 degrees and the relay has disabled itself.
			relay.delay = 0.5f;
		});
		Host.Wait(0.3f);
		Assert.True(byRelay.transform.rotation == Quaternion.identity);
		Host.Wait(0.5f);
		Assert.True(byRelay.transform.rotation == Quaternion.Euler(0f, 0f, 90f));
		Assert.False(relay.enabled);
		// Moving the player onto the lever starts its hold timer.
		GameObject.Find("PlayerBody").transform.position = Vector3.zero;
		Host.Wait(0.5f);
		Assert.True(lever.red.activeSelf);
		Assert.Equal(1.5f, lever.grey.localScale.x, 0.05f);
		Assert.False(gate.activeSelf);
		// At 1.3 s after contact, past time = 1, the door has turned, grey is coloured red, the
		// gate is on, the cage is destroyed and the bird is free.
		Host.Wait(0.8f);
		Assert.True(byLever.transform.rotation == Quaternion.Euler(0f, 0f, 90f));
		Assert.Equal(Color.red, lever.grey.GetComponent<SVGRenderer>().color);
		Assert.True(gate.activeSelf);
		Assert.True(cage == null);
		Assert.True(bird != null && bird.activeInHierarchy && bird.transform.parent == null);
	}

	[Fact]
	public void Level50LeverStartsItsSequenceOnceThoughTwoThingsComeInWithinASecond()
	{
		Level50_Lever lever = null;
		GameObject first = null, second = null;
		Fresh.Bare(() =>
		{
			Scenes.Make<BoxCollider2D>("Pixelin", null, 20f, 0f);
			lever = Scenes.Make<Level50_Lever>("Lever");
			// The lever's trigger is a CircleCollider2D, stored in coll.
			lever.coll = lever.gameObject.AddComponent<CircleCollider2D>();
			lever.coll.isTrigger = true;
			lever.grey = Scenes.Make("Grey", lever.transform).transform;
			lever.time = lever.size = 1f;
			lever.movetoChilds1 = new Transform[0];
			lever.bowlSound = Scenes.Sound(lever.gameObject, "sound", 5f);
			lever.baloon = Scenes.Make<Animation>("Balloon").gameObject;
			lever.delay = 1f;
			// Ball and Stone are both built by Player, so each has a collider and a kinematic
			// Rigidbody2D and can enter the trigger.
			first = Player(-10f, 0f, "Ball");
			second = Player(-10f, 0f, "Stone");
		});
		// Ball enters at 0 s and Stone 0.5 s later, within delay = 1, and the lever must still go
		// down only once.
		first.transform.position = Vector3.zero;
		Host.Wait(0.5f);
		second.transform.position = Vector3.zero;
		Host.Wait(1.6f);
		// Down once, in two seconds from the first entry.
		Assert.Equal(-1.33f, lever.transform.position.y, 0.001f);
	}

	// f. colour and opacity fades
	[Fact]
	public void SvgsFadeByTweenAndDistanceThenTheEndFadesAllButThePlayerAndThenThePlayerAndShadow()
	{
		ColorTo_SVG glow = null;
		SVGRenderer spike = null, body = null, pixelin2 = null;
		Transform point = null;
		AllSVGDisappear end = null;
		Fresh.Bare(() =>
		{
			glow = Scenes.Make<ColorTo_SVG>("Glow");
			Scenes.Make<SVGRenderer>("GlowSprite", glow.transform, 0f, 0f);
			// glow fades its child SVGRenderer from transparent red to red, linearly over 1 s
			// after a 0.5 s delay. At 1.0 s half the fade has passed, so alpha is 0.5; by 1.6 s
			// the sprite is fully red.
			glow.delay = 0.5f;
			glow.time = 1f;
			glow.es = iTween.EaseType.linear;
			glow.color1 = new Color(1f, 0f, 0f, 0f);
			glow.color2 = Color.red;
			spike = Scenes.Make<SVGRenderer>("Spike", null, 3f, 0f);
			// spike's alpha follows its distance from the DistanceOpa_Point: 0.4 with the point at
			// the origin, 3 units away, and 0.8 once the point moves to x = 2, 1 unit away.
			spike.gameObject.AddComponent<DistanceOpa>();
			point = Scenes.Make<DistanceOpa_Point>("Point").transform;
			// end is on an object both named and tagged Player. PlayerSprite and PixelinSprite_2
			// must keep full alpha through the first phase.
			end = Scenes.Make<AllSVGDisappear>("Player");
			end.tag = "Player";
			body = Scenes.Make<SVGRenderer>("PlayerSprite");
			Scenes.Make<SVGRenderer>("PixelinSprite");
			pixelin2 = Scenes.Make<SVGRenderer>("PixelinSprite_2");
			Scenes.Make<SpriteRenderer>("Pic").gameObject.AddComponent<MaskRanger>();
			end.shadowObj = Scenes.Make<SpriteRenderer>("Shadow").gameObject;
			end.dLight = Scenes.Make<SFLight>("Light");
			end.delay = 0.5f;
			end.delay2 = 1f;
			end.svgStep = end.lightStep = new Color(0f, 0f, 0f, 0.5f);
		});
		Host.Wait(1f);
		SVGRenderer glowSprite = glow.GetComponentInChildren<SVGRenderer>();
		Assert.Equal(0.5f, glowSprite.color.a, 0.05f);
		Assert.Equal(0.4f, spike.color.a, 0.01f);
		point.position = new Vector3(2f, 0f, 0f);
		Host.Wait(0.6f);
		Assert.Equal(Color.red, glowSprite.color);
		Assert.Equal(0.8f, spike.color.a, 0.01f);

		// DISAPPEAR is called directly, not through a trigger, while spike is at 0.8 and glow at
		// 1.
		end.DISAPPEAR();
		Host.Wait(1f);
		// Half a second waited, half a second of the others fading at 0.5 a second.
		Assert.Equal(0.55f, spike.color.a, 0.03f);
		// Losing 0.25 in that half second takes spike from 0.8 to 0.55, and takes glow and the
		// light from 1 to 0.75.
		Assert.Equal(0.75f, glowSprite.color.a, 0.03f);
		Assert.Equal(0.75f, end.dLight.color.a, 0.03f);
		Assert.Equal(1f, body.color.a);
		Assert.Equal(Color.white, pixelin2.color);
		Assert.Equal(0.39f, end.shadowObj.GetComponent<SpriteRenderer>().color.a, 0.001f);
		Host.Wait(1f);
		// Then the player and its shadow fade at the same pace, from where they were.
		Assert.Equal(0.3f, spike.color.a, 0.03f);
		// The others lose another 0.25, so spike goes to 0.3. The body, held until delay2, drops
		// from 1 to 0.75, and the shadow drops from 0.39 to 0.14.
		Assert.Equal(0.75f, body.color.a, 0.03f);
		Color shadow = end.shadowObj.GetComponent<SpriteRenderer>().color;
		Assert.Equal(0.14f, shadow.a, 0.03f);
		Assert.Equal(1f, shadow.r);
	}

	[Fact]
	public void LightningFadesPausesFlashesAgainAndFadesItsLightsWithoutTheFirstFadeComingBack()
	{
		Lightning flash = null;
		Fresh.Bare(() =>
		{
			flash = Scenes.Make<SpriteRenderer>("Lightning").gameObject.AddComponent<Lightning>();
			// The sprite fades linearly from alpha 0.8 over time1 = 2 s. After 0.4 s it has lost
			// 0.8 × 0.4 / 2 = 0.16, leaving 0.64.
			flash.alpha = 0.8f;
			flash.time1 = 2f;
			flash.es = iTween.EaseType.linear;
			// There are three lights, and the third is the one checked at the end.
			flash.lights = new[] { Scenes.Make<SVGRenderer>("Light1"), Scenes.Make<SVGRenderer>("Light2"), Scenes.Make<SVGRenderer>("Light3") };
		});
		SpriteRenderer sprite = flash.GetComponent<SpriteRenderer>();
		Host.Wait(0.4f);
		Assert.Equal(0.64f, sprite.color.a, 0.02f);
		// The second fade, from 1 over half a second after the pause, ends the flash for good.
		Host.Wait(0.9f);
		// By 1.3 s the sprite and the lights are at alpha 0 and the script has disabled itself.
		Assert.Equal(0f, sprite.color.a);
		Assert.Equal(0f, flash.lights[2].color.a);
		Assert.False(flash.enabled);
	}

	// g. shooters
	[Fact]
	public void StarMakerLaysOutGrowingStarsEachWithOneP2AndLeavesThePrefabAlone()
	{
		Scenes.Register();
		Fresh.Bare(() => Scenes.Make<StarMaker>("StarMaker").count = 3);
		Host.Wait(0.1f);
		// Stars are found by "Stars(Clone)", the name Unity gives an instantiated copy of the
		// Stars prefab.
		GameObject[] stars = System.Array.FindAll(Engine.All, g => g.name == "Stars(Clone)");
		Assert.Equal(3, stars.Length);
		// The third star, index 2, is at y = -4, scaled 1.1, and carries exactly one P2 with delta
		// -6.
		Assert.Equal(new Vector3(0f, -4f, 0f), stars[2].transform.position);
		Assert.Equal(1.1f, stars[2].transform.localScale.x, 0.001f);
		Assert.Single(stars[2].GetComponents<P2>());
		Assert.Equal(-6f, stars[2].GetComponent<P2>().delta);
		// The prefab asset loaded from Resources must have no P2, so the maker adds P2 to its
		// copies and not to the prefab.
		Assert.Null(((GameObject)Resources.Load("Prefabs/Stars")).GetComponent<P2>());
	}

	[Fact]
	public void ObstacleShooterAimsAtThePlayerFadesInFiresAndRecyclesItsArrows()
	{
		ObstacleShooter shooter = null;
		Transform level = null;
		// Registers Prefabs/TestArrow as a loadable asset built on demand: an Arrow object with
		// one SVGRenderer child, from which the fade-in is read.
		Engine.AddAsset("Prefabs/TestArrow", () =>
		{
			GameObject arrow = new GameObject("Arrow");
			Scenes.Make<SVGRenderer>("ArrowSprite", arrow.transform, 0f, 0f);
			return arrow;
		});
		Fresh.Bare(() =>
		{
			// The player is at (-20, 0), to the shooter's left.
			Player(-20f, 0f);
			level = new GameObject("Level").transform;
			shooter = Scenes.Make<ObstacleShooter>("Shooter", level, 0f, 0f);
			Scenes.Sound(shooter.gameObject, "sound", 0.3f);
			shooter.ArrowObject = Resources.Load("Prefabs/TestArrow");
			// Two arrows are pooled and one is shot every 2 s, aimed at the player, with
			// SpeedFactor 10.
			shooter.ArrowCount = 2;
			shooter.Interval = 2f;
			shooter.startShoot = true;
			shooter.shootPlayer = true;
			shooter.SpeedFactor = 10f;
		});
		Host.Wait(0.25f);
		// The pool's slots 0 and 1 follow the shooter in the level; slot 1 fires first.
		Transform first = level.GetChild(2), second = level.GetChild(1);
		Assert.Equal(Vector3.zero, first.position);
		Assert.Equal(0.5f, first.GetComponentInChildren<SVGRenderer>().color.a, 0.05f);
		// An arrow that is not in use is parked at (50, 50, -3).
		Assert.Equal(new Vector3(50f, 50f, -3f), second.position);
		Host.Wait(0.3f);
		// The shooter's 0.3 s sound is playing by 0.55 s.
		Assert.True(shooter.GetComponent<AudioSource>().isPlaying);
		Host.Wait(1f);
		// Flying at 10 units a second toward the player on the left.
		Assert.Equal(-10.5f, first.position.x, 0.2f);
		Assert.Equal(0f, first.position.y, 0.001f);
		// By 3.55 s the first arrow is parked again and the second has flown the same way. By 4.15
		// s the first is back at the shooter, fading in again.
		Host.Wait(2f);
		Assert.Equal(new Vector3(50f, 50f, -3f), first.position);
		Assert.Equal(-10.5f, second.position.x, 0.2f);
		Host.Wait(0.6f);
		Assert.Equal(Vector3.zero, first.position);
		Assert.True(first.GetComponentInChildren<SVGRenderer>().color.a < 1f);
	}

	[Fact]
	public void SpecialShooterFlyingIntoTheWallLeavesItsBlastBehindInTheLevel()
	{
		Level41_SpecialShooter arrow = null;
		Transform level = null;
		Fresh.Bare(() =>
		{
			level = new GameObject("Level").transform;
			arrow = Scenes.Make<Level41_SpecialShooter>("Arrow", level, 0f, 0f);
			// The arrow is a trigger with its own kinematic Rigidbody2D, so it registers the wall
			// box at y = 6 without falling.
			Trigger(arrow);
			arrow.gameObject.AddComponent<Rigidbody2D>().isKinematic = true;
			arrow.shootDelay = 0.5f;
			// Explosion is a template placed at y = -50; the copy made on impact is found by the
			// name Blast(Clone).
			arrow.Explosion = new GameObject("Blast");
			arrow.Explosion.transform.position = new Vector3(0f, -50f, 0f);
			arrow.Sound1 = Scenes.Sound(arrow.Explosion, "sound", 2f);
			arrow.Sound2 = Scenes.Sound(level.gameObject, "sound", 2f);
			arrow.explode1 = Scenes.Make<Explosion>("Boom1");
			arrow.explode2 = Scenes.Make<Explosion>("Boom2");
			Scenes.Make<BoxCollider2D>("Wall", null, 0f, 6f);
		});
		// After the 0.5 s delay the arrow climbs at 5 units a second, so at 1.2 s it has flown 0.7
		// s × 5 = 3.5.
		Host.Wait(1.2f);
		// 15 units up in 3 seconds, after the delay.
		Assert.Equal(3.5f, arrow.transform.position.y, 0.1f);
		// explode1 and Sound1 are kept in locals because the arrow is destroyed on hitting the
		// wall, after which arrow == null holds through Unity's overloaded equality.
		Explosion boom = arrow.explode1;
		AudioSource sound = arrow.Sound1;
		Host.Wait(0.5f);
		Assert.True(arrow == null);
		Assert.True(boom.exploded && sound.isPlaying);
		GameObject blast = GameObject.Find("Blast(Clone)");
		Assert.NotNull(blast);
		// The blast copy is parented to the level at y = 5, below the wall at 6, and half a second
		// later it has grown to scale (3, 3, 1).
		Assert.Same(level, blast.transform.parent);
		Assert.Equal(5f, blast.transform.position.y, 0.1f);
		Host.Wait(0.5f);
		Assert.Equal(new Vector3(3f, 3f, 1f), blast.transform.localScale);
	}

	// h. physics pieces
	[Fact]
	public void MoonFragmentFallsPushedWhenTouchedAndItsRollerExplodesOnThePlayer()
	{
		GameObject player = null;
		BigMoonFragment moon = null;
		Roller roller = null;
		Explosion blast = null;
		Fresh.Bare(() =>
		{
			player = Player(-10f, 0f);
			// The moon at (0, 5) is a trigger with a Rigidbody2D. The target at (10, 5) sets the
			// push direction, and force is 50.
			moon = Scenes.Make<BigMoonFragment>("Moon", null, 0f, 5f);
			Trigger(moon);
			moon.gameObject.AddComponent<Rigidbody2D>();
			moon.target = new GameObject("Target");
			moon.target.transform.position = new Vector3(10f, 5f, 0f);
			moon.force = 50f;
			moon.shadow = new GameObject("MoonShadow");
			// roller1, at (20, 10), is a trigger with a child Explosion; roller2, at (30, 10), is
			// only assigned to the moon.
			roller = moon.roller1 = Scenes.Make<Roller>("Roller", null, 20f, 10f);
			roller.speed = 1f;
			Trigger(roller);
			blast = Scenes.Make<Explosion>("Blast", roller.transform, 0f, 0f);
			moon.roller2 = Scenes.Make<Roller>("Roller2", null, 30f, 10f);
		});
		Host.Wait(0.5f);
		// Untouched for 0.5 s, the moon holds its place and the roller stays disabled.
		Assert.Equal(new Vector3(0f, 5f, 0f), moon.transform.position);
		Assert.False(roller.enabled);
		player.transform.position = new Vector3(0f, 5f, 0f);
		Host.Wait(0.05f);
		// Right after contact the moon's body is not kinematic and its shadow is hidden, while the
		// roller is still off.
		Assert.False(moon.GetComponent<Rigidbody2D>().isKinematic);
		Assert.False(moon.shadow.activeSelf);
		Assert.False(roller.enabled);
		Host.Wait(0.95f);
		// Pushed 10 units a second toward the target, falling under gravity.
		Assert.Equal(9.5f, moon.transform.position.x, 0.5f);
		Assert.Equal(0.6f, moon.transform.position.y, 0.5f);
		// One second after contact the roller is enabled and has turned on z.
		Assert.True(roller.enabled);
		Assert.NotEqual(0f, roller.transform.eulerAngles.z);
		// Putting the player on the roller explodes its child blast and deactivates the roller's
		// object.
		player.transform.position = roller.transform.position;
		Host.Wait(0.05f);
		Assert.True(blast.exploded);
		Assert.False(roller.gameObject.activeSelf);
	}

	// i. camera and time effects
	[Fact]
	public void SlowMoSlowsTimeAndTakesControlThenGivesBoth()
	{
		SimpleMoverXY_script mover = null;
		Fresh.Bare(() =>
		{
			// The mover is named Player and is driven by the arrow key.
			mover = Scenes.Make<SimpleMoverXY_script>("Player");
			OnEnableSlowMo slow = Scenes.Make<OnEnableSlowMo>("SlowMo");
			// Time scale goes from 1 to 0.25 in 0.5 s, waits out delay2 = 1 s, then returns to 1
			// over 0.5 s, all linear.
			slow.from = 1f;
			slow.to1 = 0.25f;
			slow.to2 = 1f;
			slow.time1 = slow.time2 = 0.5f;
			slow.delay2 = 1f;
			slow.es1 = slow.es2 = iTween.EaseType.linear;
		});
		// The right arrow is held throughout; the mover's x staying at 0 shows that control is
		// taken during the slowdown.
		Engine.SetKey(KeyCode.RightArrow, true);
		Host.Wait(0.2f);
		Assert.True(Time.timeScale < 1f && Time.timeScale > 0.25f);
		Host.Wait(1.3f);
		Assert.Equal(0.25f, Time.timeScale);
		Assert.Equal(0f, mover.transform.position.x);
		// The second phase waits one second of scaled time: four real seconds.
		Host.Wait(3f);
		Assert.Equal(0.25f, Time.timeScale);
		Assert.Equal(0f, mover.transform.position.x);
		Host.Wait(1f);
		// By 5.5 s of real time the scale is back at 1, and the still-held key has moved the
		// player past x = 0.5.
		Assert.Equal(1f, Time.timeScale);
		Assert.True(mover.transform.position.x > 0.5f);
		Engine.SetKey(KeyCode.RightArrow, false);
	}

	[Fact]
	public void ResizeScalesATenUnitPlaneToTheWholeView()
	{
		Resize plane = null;
		Fresh.Bare(() =>
		{
			plane = Scenes.Make<Resize>("Plane");
			plane.lCamera = Scenes.Make<Camera>("Camera");
		});
		Host.Wait(0.1f);
		// Ortho size 5 on a 16:9 screen: 10 units high and 17.8 wide.
		Assert.Equal(16f / 9f, plane.transform.localScale.x, 0.001f);
		Assert.Equal(1f, plane.transform.localScale.z, 0.001f);
	}

	// j. animations and sounds
	[Fact]
	public void PlayerEntryAnimatesThenHidesAPieceAndPlaysASoundThenFadesIt()
	{
		GameObject player = null;
		OnTriggerStartAnimate cubes = null;
		AudioSource horn = null;
		Fresh.Bare(() =>
		{
			player = Player(-10f, 0f);
			cubes = Scenes.Make<OnTriggerStartAnimate>("Cubes");
			Trigger(cubes);
			Animation fall = cubes.gameObject.AddComponent<Animation>();
			fall.clip = new AnimationClip("fall", 1f);
			fall.playAutomatically = false;
			// The fall clip is to start 0.5 s after entry, and disableAfter deactivates the object
			// once the clip is done.
			cubes.delay = 0.5f;
			cubes.disableAfter = true;
			// The horn waits 0.5 s after contact, plays for 1 s, then fades in steps of fadeStep =
			// 0.25.
			OnTriggerPlaySound_Timer timer = Scenes.Make<OnTriggerPlaySound_Timer>("Horn");
			Trigger(timer);
			horn = Scenes.Sound(timer.gameObject, "sound", 10f);
			timer.delay = 0.5f;
			timer.duration = 1f;
			timer.fade = true;
			timer.fadeStep = 0.25f;
		});
		Host.Wait(0.6f);
		Assert.False(cubes.GetComponent<Animation>().isPlaying);
		Assert.False(horn.isPlaying);
		// Contact comes at 0.6 s. 0.3 s later nothing has started; 0.7 s later the fall clip and
		// the horn are both playing.
		player.transform.position = Vector3.zero;
		Host.Wait(0.3f);
		Assert.False(cubes.GetComponent<Animation>().isPlaying);
		Assert.False(horn.isPlaying);
		Host.Wait(0.4f);
		Assert.True(cubes.GetComponent<Animation>().IsPlaying("fall"));
		Assert.True(horn.isPlaying);
		Host.Wait(0.9f);
		// Played for a second after the delay, then down by a quarter every tenth of a second.
		Assert.False(cubes.gameObject.activeSelf);
		// One step of 0.25 takes the volume from 1 to 0.75; half a second later it has reached 0
		// and the horn has stopped.
		Assert.Equal(0.75f, horn.volume);
		Host.Wait(0.5f);
		Assert.False(horn.isPlaying);
		Assert.Equal(0f, horn.volume);
		// Only the first entry plays: coming back starts nothing.
		player.transform.position = new Vector3(-10f, 0f, 0f);
		Host.Wait(0.1f);
		player.transform.position = Vector3.zero;
		Host.Wait(0.6f);
		Assert.False(horn.isPlaying);
	}

	// k. stage and boss sequences
	// Level 37's stage with its seven obstacles at (i - 3, 0), their boxes, a wave and the finale's pieces.
	static Level37_Obstacles Level37Stage()
	{
		// Obstacle i is placed at local (i - 3, 0), so the seven run from -3 to 3 around the
		// centre obstacle, index 3. Each gets a Box child, and each add-on's dad is the stage.
		Level37_Obstacles stage = Scenes.Make<Level37_Obstacles>("Stage");
		Trigger(stage);
		stage.Obstacles = new GameObject[7];
		stage.boxes = new GameObject[7];
		for (int i = 0; i < 7; i++)
		{
			Level37_Obstacles_addon addon = Scenes.Make<Level37_Obstacles_addon>("Obstacle" + i, stage.transform, i - 3f, 0f);
			addon.dad = stage;
			stage.Obstacles[i] = addon.gameObject;
			stage.boxes[i] = Scenes.Make<SpriteRenderer>("Box" + i, addon.transform, 0f, 0f).gameObject;
		}
		// The wave starts 5 units below the stage with a start speed of 5 upward.
		Scenes.Make<Level37_Wave>("Wave", stage.transform, 0f, -5f).startSpeed = new Vector3(0f, 5f, 0f);
		stage.Son = new GameObject("Son");
		stage.Line1 = new GameObject("Line1");
		stage.Line2 = new GameObject("Line2");
		stage.WLine1 = new GameObject("WLine1");
		stage.WLine2 = new GameObject("WLine2");
		stage.Ball1 = new GameObject("Ball1");
		stage.Ball2 = new GameObject("Ball2");
		stage.Magnets = new GameObject("Magnets");
		stage.Aura1 = new GameObject("Aura1");
		stage.Aura2 = new GameObject("Aura2");
		stage.Aura1.SetActive(false);
		stage.Aura2.SetActive(false);
		// auraSound is on Aura1, which starts inactive; audios holds 1 s clips on the stage and on
		// the two lines.
		stage.auraSound = Scenes.Sound(stage.Aura1, "sound", 10f);
		stage.audios = new[] { Scenes.Sound(stage.gameObject, "sound", 1f), Scenes.Sound(stage.Line1, "sound", 1f), Scenes.Sound(stage.Line2, "sound", 1f) };
		stage.leftshake = Scenes.Sound(stage.Son, "sound", 1f);
		return stage;
	}

	// Every obstacle met in the middle, packed round the centre one.
	static void AssertPacked(Level37_Obstacles stage)
	{
		for (int i = 0; i < 7; i++)
		{
			Assert.Equal(0f, stage.Obstacles[i].transform.position.y, 0.001f);
			// For obstacle 0 that is -3 × 0.49675 = -1.49025, for obstacle 6 it is +1.49025, and
			// obstacle 3 is at 0; y must be 0 for all of them.
			Assert.Equal((i - 3) * 0.49675f, stage.Obstacles[i].transform.localPosition.x, 0.001f);
		}
	}

	[Fact]
	public void Level37ObstaclesCycleUntilThePlayerComesThenPackInTheMiddleByTheirAddOnsReports()
	{
		GameObject player = null;
		Level37_Obstacles stage = null;
		Fresh.Bare(() =>
		{
			player = Player(-10f, 0f, "PlayerBody");
			stage = Level37Stage();
		});
		Host.Wait(2.5f);
		// Raised at 1.3 s: the obstacles up, their boxes up in their own frame.
		Assert.Equal(2.748f, stage.Obstacles[3].transform.position.y, 0.001f);
		Assert.Equal(0.45f, stage.boxes[3].transform.localPosition.y, 0.001f);
		// At 3.7 s obstacle 3 has gone down to -4.15 and its box to -0.45.
		Host.Wait(1.2f);
		Assert.Equal(-4.15f, stage.Obstacles[3].transform.position.y, 0.001f);
		Assert.Equal(-0.45f, stage.boxes[3].transform.localPosition.y, 0.001f);

		// The player enters at 3.7 s. By 4.8 s Aura1 is on and Aura2 off. By 9.8 s Aura2 is on,
		// the obstacles are packed, Son is at x = 1.1, Ball1 is at y = 10 and the aura sound has
		// faded to 0.
		player.transform.position = Vector3.zero;
		Host.Wait(1.1f);
		Assert.True(stage.Aura1.activeSelf);
		Assert.False(stage.Aura2.activeSelf);
		Host.Wait(5f);
		// The cycle stopped.
		Assert.True(stage.Aura2.activeSelf);
		AssertPacked(stage);
		Assert.Equal(1.1f, stage.Son.transform.position.x, 0.001f);
		Assert.Equal(10f, stage.Ball1.transform.position.y, 0.001f);
		Assert.Equal(0f, stage.auraSound.volume, 0.001f);
	}

	[Fact]
	public void Level37PacksOnlyOnceTheLastObstacleHasComeToTheMiddle()
	{
		Level37_Obstacles stage = null;
		Fresh.Bare(() =>
		{
			stage = Level37Stage();
			// The player is in before the cycle starts, and the right outer obstacle is farthest out.
			Player(0f, 0f, "PlayerBody");
			// Obstacles 0 to 5 start at y = 1 and obstacle 6 at y = -3; packing is checked after 3
			// s, once obstacle 6 has also reached the middle.
			for (int i = 0; i < 7; i++)
				stage.Obstacles[i].transform.localPosition = new Vector3(i - 3f, i == 6 ? -3f : 1f, 0f);
		});
		Host.Wait(3f);
		AssertPacked(stage);
	}

	[Fact]
	public void Level38TrilinesCloseInTurnEachPairsColliderComingOnAsItCloses()
	{
		GameObject player = null;
		Level38_Trilines lines = null;
		Fresh.Bare(() =>
		{
			player = Player(-10f, 0f, "PlayerBody");
			lines = Scenes.Make<Level38_Trilines>("Trilines");
			Trigger(lines);
			lines.L11 = Scenes.Make("L11", lines.transform, -2f, 1f);
			lines.L12 = Scenes.Make("L12", lines.transform, 2f, 1f);
			lines.L21 = Scenes.Make("L21", lines.transform, -2f, 0f);
			lines.L22 = Scenes.Make("L22", lines.transform, 2f, 0f);
			lines.L31 = Scenes.Make("L31", lines.transform, -2f, -1f);
			lines.L32 = Scenes.Make("L32", lines.transform, 2f, -1f);
			// P31 is where L31 closes to, (-0.5, -1), from its start at (-2, -1).
			lines.P31 = new Vector3(-0.5f, -1f, 0f);
			// The three pair colliders, at y = 5, 6 and 7, all start disabled.
			lines.col1 = Scenes.Make<BoxCollider2D>("Col1", null, 0f, 5f);
			lines.col2 = Scenes.Make<BoxCollider2D>("Col2", null, 0f, 6f);
			lines.col3 = Scenes.Make<BoxCollider2D>("Col3", null, 0f, 7f);
			lines.col1.enabled = lines.col2.enabled = lines.col3.enabled = false;
		});
		Host.Wait(0.1f);
		// The player enters at 0.1 s. At 0.85 s the first two pairs' colliders are on and the
		// third's is not; at 1.1 s L31 is at P31 and col3 is on.
		player.transform.position = Vector3.zero;
		Host.Wait(0.75f);
		Assert.True(lines.col1.enabled && lines.col2.enabled);
		Assert.False(lines.col3.enabled);
		Host.Wait(0.25f);
		Assert.Equal(new Vector3(-0.5f, -1f, 0f), lines.L31.transform.localPosition);
		Assert.True(lines.col3.enabled);
	}

	[Fact]
	public void Level54RunnerStartsAfterItsDelayThoughTimeWasLeftStopped()
	{
		Level54_Runner runner = null;
		Fresh.Bare(() =>
		{
			Scenes.Make("Pixelin");
			runner = Scenes.Make<Level54_Runner>("Runner");
			runner.startDelay = 0.5f;
			runner.rect1 = Scenes.Make("Rect1").transform;
			runner.Rtime1 = 10f;
			runner.pixeltos = Scenes.Make("Pixeltos");
			runner.pixeltos.SetActive(false);
		});
		// timeScale is set to 0 after setup. 0.9 s later the runner has put it back to 1,
		// activated pixeltos and moved rect1 above y = 5, so its 0.5 s startDelay ran despite the
		// stopped time.
		Time.timeScale = 0f;
		Host.Wait(0.9f);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(runner.pixeltos.activeSelf);
		Assert.True(runner.rect1.position.y > 5f);
	}

	[Fact]
	public void Level55HardRollsThePlayerInThenSpinsAtItsCurvesDegreesPerSecond()
	{
		Level55_Hard hard = null;
		SimpleMoverXY_script player = null;
		Fresh.Bare(() =>
		{
			Scenes.Make<Camera>("Camera").tag = "MainCamera";
			player = Scenes.Make<SimpleMoverXY_script>("Player", null, 0f, -10f);
			hard = Scenes.Make<Level55_Hard>("Hard");
			hard.wheel = Scenes.Make<SVGRenderer>("Wheel").transform;
			hard.centre = new GameObject("Centre").transform;
			// AC1 is 90 at both keys, a steady 90 degrees a second; AC2 and AC3 hold -1.
			hard.AC1 = new AnimationCurve(new Keyframe(0f, 90f), new Keyframe(100f, 90f));
			hard.AC2 = hard.AC3 = new AnimationCurve(new Keyframe(0f, -1f));
			hard.sound = Scenes.Sound(hard.gameObject, "sound", 60f);
			hard.anim3 = Scenes.Make<Animation>("Anim3");
			hard.anim3.clip = new AnimationClip("Level55_Anim3", 1f);
			hard.anim3.gameObject.AddComponent<SVGRenderer>();
			hard.anim3.gameObject.SetActive(false);
			hard.red1 = Scenes.Make<SVGRenderer>("Red1");
			hard.red1.color = new Color(1f, 0f, 0f, 0f);
			hard.red2 = Scenes.Make<SVGRenderer>("Red2");
			hard.RedCentreSVG = Scenes.Make<SVGRenderer>("RedCentre");
			hard.illusion = Scenes.Make<SVGRenderer>("Illusion");
			hard.lights = new SpriteRenderer[0];
		});
		Host.Wait(0.1f);
		// Roll is called at 0.1 s.
		hard.Roll();
		Host.Wait(2.1f);
		// 2.1 s later the player has come from y = -10 to 0, and anim3 is active and playing.
		Assert.Equal(0f, player.transform.position.y, 0.001f);
		Assert.True(hard.anim3.gameObject.activeSelf && hard.anim3.isPlaying);
		Host.Wait(4f);
		// The reds have turned; Roll2 has started the spin from 30 degrees.
		Assert.Equal(Color.red, hard.red1.color);
		float z = hard.transform.eulerAngles.z;
		Assert.InRange(z, 30f, 45f);
		Host.Wait(1f);
		// One more second at AC1's 90 degrees a second adds 90 to z, within 1.5 degrees.
		Assert.Equal(z + 90f, hard.transform.eulerAngles.z, 1.5f);
	}

	[Fact]
	public void ObstacleReseterPutsOneCopyInItsStartingPlaceOnSpace()
	{
		ObstacleReseter saw = null;
		Fresh.Bare(() => saw = Scenes.Make<ObstacleReseter>("Saw", null, 2f, 0f));
		Host.Wait(0.1f);
		// The saw starts at (2, 0) and is moved to (5, 0) before Space is pressed.
		saw.transform.position = new Vector3(5f, 0f, 0f);
		Host.Key(KeyCode.Space);
		Host.Wait(0.1f);
		Assert.True(saw == null);
		// After Space the moved saw is destroyed, and exactly one active object whose name starts
		// with Saw remains, back at (2, 0).
		GameObject[] saws = System.Array.FindAll(Engine.All, g => g.name.StartsWith("Saw") && g.activeInHierarchy);
		Assert.Single(saws);
		Assert.Equal(new Vector3(2f, 0f, 0f), saws[0].transform.position);
	}

	[Fact]
	public void DeveloperToolsRunWhenASceneHoldsThem()
	{
		// PlayerAI walks the player right while the finger is down, without control or harm.
		Fresh.Open("level2", "lng=1");
		PlayerAI ai = null;
		Engine.Build(() =>
		{
			ai = new GameObject("PlayerAI").AddComponent<PlayerAI>();
			// The AI is given four floats of 0.5 and timeScale 1.
			ai.floats = new float[] { 0.5f, 0.5f, 0.5f, 0.5f };
			ai.timeScale = 1f;
		});
		// A 2 s hold walks the player past x = -1, and Player_Script's untouchable is set.
		Host.Hold(false, 2f);
		Assert.True(GameObject.Find("Player").transform.position.x > -1f);
		Assert.True(Object.FindObjectOfType<Player_Script>().untouchable);
		// Past the last checkpoint the run ends for good, in normal time, with the finger still down.
		ai.timeScale = 0.5f;
		GameObject.Find("Player").transform.position = new Vector3(16.5f, 0f, 0f);
		Host.Hold(false, 6f);
		Assert.Equal(1f, Time.timeScale);

		// SlowMo: time runs at its scale while the finger is down.
		SlowMo slow = null;
		TapToStop tap = null;
		SoundSettingsTool sound = null;
		Fresh.Bare(() =>
		{
			slow = new GameObject("SlowMo").AddComponent<SlowMo>();
			// While the finger is down, time runs at scale 0.3.
			slow.scale = 0.3f;
			tap = new GameObject("TapToStop").AddComponent<TapToStop>();
			GameObject panel = new GameObject("Settings", typeof(RectTransform));
			panel.AddComponent<UnityEngine.UI.InputField>();
			sound = panel.AddComponent<SoundSettingsTool>();
		});
		// While pressed, timeScale is 0.3 and TapToStop's object keeps its x. After release,
		// timeScale is 1 and the object moves right again.
		Engine.Press(Vector2.zero);
		Host.Wait(0.1f);
		Assert.Equal(0.3f, Time.timeScale);
		float x = tap.transform.position.x;
		Host.Wait(0.1f);
		Assert.Equal(x, tap.transform.position.x);
		Engine.Release();
		Host.Wait(0.1f);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(tap.transform.position.x > x);

		// SoundSettingsTool: Escape opens the panel, Escape again takes the typed volume.
		Assert.Equal(1000f, sound.transform.localPosition.y);
		Host.Key(KeyCode.Escape);
		Assert.Equal(0f, sound.transform.localPosition.y);
		sound.GetComponent<UnityEngine.UI.InputField>().text = "0.25";
		Host.Key(KeyCode.Escape);
		Assert.Equal(0.25f, sound.volume);
		SoundSettingAddon addon = null;
		// A SoundSettingAddon made afterwards must set its AudioSource to the stored volume, 0.25.
		Engine.Build(() =>
		{
			addon = new GameObject("Source").AddComponent<SoundSettingAddon>();
			addon.gameObject.AddComponent<AudioSource>();
		});
		Assert.Equal(0.25f, addon.GetComponent<AudioSource>().volume);
	}
}
