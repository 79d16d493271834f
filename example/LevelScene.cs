using SVGImporter;
using UnityEngine;

/// <summary>
/// The one generic layout every level scene gets, and the prefabs the levels instantiate.
/// </summary>
public static partial class Scenes
{
	/// <summary>
	/// The player starts at PPosition on the left and runs right to Pixelin; on the way one
	/// obstacle moves up and down, and a checkpoint waits below the path.
	/// </summary>
	static void Level(string diff, int number)
	{
		// The camera, with the two overlays CameraController fades, and the lights.
		Camera cam = MainCamera();
		cam.gameObject.AddComponent<CameraResizer>();
		CameraController fades = cam.gameObject.AddComponent<CameraController>();
		fades.fadeInTime = fades.fadeOutTime = fades.DfadeInTime = fades.DfadeOutTime = 0.3f;
		fades.time = 1f;
		fades.toX = 20f;
		fades.es = iTween.EaseType.linear;
		Make<SpriteRenderer>("Black", cam.transform, 0f, 0f).color = Color.black;
		Make<SpriteRenderer>("DeathFlash", cam.transform, 0f, 0f).color = Color.clear;
		cam.gameObject.AddComponent<SFRenderer>();
		Make<SFLight>("SceneLight", null, 0f, 4f);

		Make("PPosition", null, -7f, 0f).transform.localScale = new Vector3(0.05f, 0f, 1f);

		// The player: the mover on "Player", the body and its scripts on the child.
		GameObject player = Make("Player", null, -7f, 0f);
		player.tag = "Player";
		SimpleMoverXY_script mover = player.AddComponent<SimpleMoverXY_script>();
		mover.downDistanceX = -8.5f;
		mover.upDistanceX = 8.5f;
		mover.slowerDelta = 2f;
		mover.Sprite = new Sprite("glow");
		player.AddComponent<PlayerSingleton>();
		Svg("PlayerSprite", player.transform).color = Color.red;
		SFLight light = Make("PlayerLight", player.transform).AddComponent<SFLight>();
		light.gameObject.AddComponent<RectTransform>();
		Make("Mask", player.transform);
		GameObject body = Make("PlayerBody", player.transform);
		body.AddComponent<AudioSource>().playOnAwake = false;
		body.AddComponent<Rigidbody2D>().gravityScale = 0f;
		body.AddComponent<BoxCollider2D>().size = new Vector2(0.5f, 0.5f);
		Player_Script ps = body.AddComponent<Player_Script>();
		ps.time = 0.5f;
		ps.es = iTween.EaseType.linear;
		AllSVGDisappear fade = body.AddComponent<AllSVGDisappear>();
		fade.dLight = light;
		fade.shadowObj = Make<SpriteRenderer>("Shadow", null, 0f, -1f).gameObject;

		// The end: Pixelin's trigger, wide enough to hold the player it places 0.89 from its centre,
		// and its sprites.
		GameObject end = Make("Pixelin", null, 7.5f, 0f);
		BoxCollider2D endArea = end.AddComponent<BoxCollider2D>();
		endArea.isTrigger = true;
		endArea.size = new Vector2(2.5f, 2.5f);
		Pixelin pixelin = end.AddComponent<Pixelin>();
		pixelin.way = Pixelin.Ways.right;
		pixelin.time = 0.5f;
		Svg("PixelinSprite", end.transform);
		pixelin.sprite2obj = Svg("PixelinSprite_2", end.transform).gameObject;
		pixelin.animus1 = Make("Animus1", end.transform);
		pixelin.animus2 = Make("Animus2", end.transform);
		pixelin.animus3 = Make("Animus3", end.transform);
		pixelin.animus32 = Make("Animus32", end.transform);
		pixelin.animus33 = Make("Animus33", end.transform);
		foreach (Transform a in end.transform)
			if (a.name.StartsWith("Animus"))
				a.gameObject.SetActive(false);

		RedLineController line = Make<RedLineController>("RedLine", null, 0f, -2f);
		line.gameObject.AddComponent<SVGRenderer>();
		line.player = player;
		line.blur = Make<SpriteRenderer>("Blur", line.transform);
		line.Mask = Make("LineMask", line.transform);
		ps.redline = line;
		Make<SpriteRenderer>("MaskRanger").gameObject.AddComponent<MaskRanger>();
		Text("Title", Make<LevelTitleName>("LevelTitle", null, 0f, 4f).transform);
		Text("Hint", Make<TutorialName>("Tutorial", null, 0f, -4f).transform);
		// The first level spells the game's name in six pieces, which fade as the player leaves.
		if (number == 1)
			for (int i = 1; i <= 6; i++)
				Svg("cutext" + i, null, -7f + 2f * i, 2f).gameObject.AddComponent<MaskRanger_SVG>().player = player;
		GameObject pause = Button("Pause", null, 8.3f, 4.6f, "II", 0.8f);
		pause.transform.localPosition = new Vector3(8.3f, 4.6f, -1f);

		CheckPointObject(number);
		Backgrounds();
		if (number == LevelLoader.levels)
		{
			if (diff == "e") EasyEnding();
			else if (diff == "") NormalEnding();
			else HardEnding(player);
			return;
		}

		// One obstacle, going down across the path just as a player who runs at once gets there,
		// and up again; reset on each death. Level 55 holds its ending instead.
		GameObject obstacle = Make("Obstacle", null, 0f, 3.6f);
		obstacle.tag = "Phase1";
		obstacle.AddComponent<BoxCollider2D>().size = new Vector2(0.6f, 0.6f);
		Svg("ObstacleSprite", obstacle.transform);
		MoveToRepeater updown = obstacle.AddComponent<MoveToRepeater>();
		updown.to = new Vector3(0f, -2.4f, 0f);
		updown.time1 = updown.time2 = 3f;
	}

	/// <summary>
	/// The checkpoint below the path (CheckPoint parks it off screen until the level's number of
	/// deaths); its circle is the tap target, tagged "Checkpoint".
	/// </summary>
	static void CheckPointObject(int number)
	{
		GameObject go = Make("CheckPoint", null, -3f, 0f);
		go.tag = "Checkpoint";
		go.AddComponent<CircleCollider2D>().isTrigger = true;
		CheckPoint cp = go.AddComponent<CheckPoint>();
		cp.speedScale = new Vector3(0.05f, 0f, 1f);
		cp.audioS = Sound(go, "checkpoint_enter", 1f);
		cp.audio1 = Clip("checkpoint_enter", 1f);
		cp.audio2 = Clip("checkpoint_exit", 1f);
		cp.audio3 = Clip("checkpoint_taken", 1f);
		cp.animus1_obj = Make("Animus1", go.transform);
		cp.animus2_obj = Make("Animus2", go.transform);
		cp.animus3_obj = Make("Animus3", go.transform);
		cp.animus1 = Anim(cp.animus1_obj, "cp_appear", 1f);
		cp.animus2 = Anim(cp.animus2_obj, "cp_ring", 1f);
		cp.animus3 = Anim(cp.animus3_obj, "cp_taken", 1f);
		cp.explosion = Anim(Make("Explosion", go.transform), "cp_explosion", 0.5f);
		cp.circ = Svg("Circle", go.transform);
		cp._wifi = Make("NoWifi", go.transform);
		cp.wifi = cp._wifi.AddComponent<SVGRenderer>();
		cp.animus1_obj.SetActive(false);
		cp.animus2_obj.SetActive(false);
		cp._wifi.SetActive(false);
	}

	/// <summary>
	/// The level's backgrounds; with low graphics BackgroundSmartMat gives them the plain
	/// material.
	/// </summary>
	static void Backgrounds()
	{
		BackgroundSmartMat backs = Make<BackgroundSmartMat>("Backgrounds");
		backs.matt = new Material("low_graphics");
		backs.backs = new SpriteRenderer[4];
		for (int i = 0; i < 4; i++)
		{
			backs.backs[i] = Make<SpriteRenderer>("Back" + (i + 1), backs.transform);
			backs.backs[i].sharedMaterial = new Material("lit");
			backs.backs[i].transform.localPosition = new Vector3(0f, 0f, 5f);
		}
	}

	// ------------------------------------------------------------------ level 55

	// A curve that holds one value.
	static AnimationCurve Flat(float v)
	{
		return AnimationCurve.Linear(0f, v, 1f, v);
	}

	/// <summary>
	/// A trigger on the path that sends the ending's messages, each after its delay, once the
	/// player enters.
	/// </summary>
	static void Relay(GameObject to, float x, params object[] messageDelays)
	{
		GameObject zone = Make("EndingZone", null, x, 0f);
		zone.AddComponent<BoxCollider2D>().isTrigger = true;
		for (int i = 0; i < messageDelays.Length; i += 2)
		{
			OnTriggerEnterSendMessageToChilds relay = zone.AddComponent<OnTriggerEnterSendMessageToChilds>();
			relay.childs = new[] { to };
			relay.message = (string)messageDelays[i];
			relay.delay = (float)messageDelays[i + 1];
		}
	}

	/// <summary>
	/// Easy: the wheel rolls the player over, then it falls into the candle's light, which dies out.
	/// </summary>
	static void EasyEnding()
	{
		Level55_Easy end = Make<Level55_Easy>("Level55_Easy");
		end.centre = Make("Centre").transform;
		end.rotator = Make("Rotator").transform;
		end.wheel = Make("Wheel").transform;
		Svg("WheelSprite", end.wheel);
		end.brick = Make("Brick").transform;
		end.deathIn = Make("DeathIn", end.centre, 0f, -4f).transform;
		end.AC0 = end.AC3 = Flat(-1f);
		end.AC = Flat(1f);
		end.CandleCurve = AnimationCurve.Linear(0f, 0f, 2f, -2f);
		end.lightRend = Make<SpriteRenderer>("Candle");
		end.Pixin1 = Svg("Pixin1", null);
		end.Pixin2 = Svg("Pixin2", null);
		end.catchAnimus = Anim(Make("Catcher"), "Level55_CatcherAnimus", 1f);
		end.sound1 = Sound(end.gameObject, "roll", 20f);
		Relay(end.gameObject, -4f, "Roll", 0f, "TheEnd", 22f);
	}

	/// <summary>
	/// Normal: the same roll, then the head opens its eye and the screen goes black.
	/// </summary>
	static void NormalEnding()
	{
		Level55_Normal end = Make<Level55_Normal>("Level55_Normal");
		end.centre = Make("Centre").transform;
		end.rotator = Make("Rotator").transform;
		end.wheel = Make("Wheel").transform;
		Svg("WheelSprite", end.wheel);
		end.brick = Make("Brick").transform;
		end.Head = Make("Head", end.centre, 80f, 0f).transform;
		end.AC0 = Flat(-1f);
		end.ACx = end.ACy = Flat(1f);
		end.lightRend = Make<SpriteRenderer>("Light");
		end.blackSprite = Svg("Black", null);
		end.blackSprite.color = Color.clear;
		end.Animes = new[] { Anim(Make("Eye"), "Level55_Eye", 1f) };
		end.catchAnimus1 = Anim(Make("Catcher1"), "Level55_CatcherAnimus2", 1f);
		end.catchAnimus2 = Anim(Make("Catcher2"), "Level55_CatcherAnimus", 1f);
		end.mask1 = Make("Mask1").transform;
		end.mask2 = Make("Mask2").transform;
		end.maskLead = Make("MaskLead").transform;
		end.glow = Make("Glow").transform;
		end.sound1 = Sound(end.gameObject, "roll", 20f);
		end.sound2 = Sound(end.gameObject, "catch", 1f);
		end.sound3 = Sound(end.gameObject, "eye", 1f);
		end.sound4 = Sound(end.gameObject, "open", 3f);
		Relay(end.gameObject, -4f, "Roll", 0f, "OpenEye", 22f);
	}

	/// <summary>
	/// Hard: the player sinks into the red centre, the wheel spins down, fifteen cube clips play
	/// one after another and the red star shines.
	/// </summary>
	static void HardEnding(GameObject player)
	{
		Level55_Hard end = Make<Level55_Hard>("Level55_Hard");
		end.centre = Make("Centre").transform;
		end.wheel = end.Wheel = Make("Wheel").transform;
		Svg("WheelSprite", end.wheel);
		end.AC1 = AnimationCurve.Linear(0f, 90f, 10f, 0f);
		end.AC2 = end.AC3 = Flat(-1f);
		end.illusion = Svg("Illusion", null);
		end.lights = new[] { Make<SpriteRenderer>("Light1"), Make<SpriteRenderer>("Light2") };
		end.red1 = Svg("Red1", null);
		end.red2 = Svg("Red2", null);
		end.RedCentre = Make("RedCentre").transform;
		end.RedCentreSVG = end.RedCentre.gameObject.AddComponent<SVGRenderer>();
		end.light = Make("EndLight").transform;
		end.Stars = Make("Stars");
		end.Stars.SetActive(false);
		end.Stars1 = end.Stars2 = new Transform[0];
		end.anim1 = Anim(Make("Catcher1"), "Level55_CatcherAnimus2", 1f);
		end.anim2 = Anim(Make("Catcher2"), "Level55_CatcherAnimus2", 1f);
		end.anim3 = Anim(Make("Anim3"), "Level55_Sink", 1f);
		end.anim3.gameObject.AddComponent<SVGRenderer>();
		end.sound = Sound(end.gameObject, "spin", 20f);

		// The cube clips: each one's end asks for the next, the last one's for the shine.
		end.anim = Make("Cubanimes");
		Level55h_Cubanimes cubes = end.anim.AddComponent<Level55h_Cubanimes>();
		cubes.animus = end.anim.AddComponent<Animation>();
		cubes.animus.playAutomatically = false;
		cubes.animus.clips = new AnimationClip[15];
		cubes.rends = new SVGRenderer[15];
		for (int i = 0; i < 15; i++)
		{
			cubes.animus.clips[i] = EndEvent(new AnimationClip("Cubanimus_" + (i + 1), 0.5f), i < 14 ? "NextAnimation" : "EndLastAnimation");
			cubes.rends[i] = Svg("Cube" + (i + 1), end.anim.transform);
		}
		cubes.animus.clip = cubes.animus.clips[0];
		cubes.black = Make<SpriteRenderer>("Black", end.anim.transform);
		cubes.blur = Make<SpriteRenderer>("Blur", end.anim.transform);
		cubes.backs = new SpriteRenderer[0];
		cubes.redStar = Svg("RedStar", end.anim.transform);
		cubes.starAoe = Make<SpriteRenderer>("StarAoe", end.anim.transform);
		cubes.redLine = Make("RedLine", end.anim.transform).transform;
		cubes.shine = Anim(Make("Shine", end.anim.transform), "Level55_Shine", 1f);
		cubes.starScale = Make("StarScale", end.anim.transform).transform;
		cubes.expScale = Make("ExpScale", end.anim.transform).transform;
		cubes.expoScale = Make("ExpoScale", cubes.expScale).transform;
		cubes.sound = Sound(end.anim, "shine", 5f);
		cubes.audioS1 = Sound(end.anim, "move", 0.5f);
		cubes.audioS2 = Sound(end.anim, "hit", 0.5f);
		cubes.clips = new[] { Clip("move", 0.5f), Clip("beam", 0.5f), Clip("end", 1f), Clip("teleportegg", 1f) };
		cubes.hitClips = new[] { Clip("hit", 0.3f) };
		cubes.playerMover = player.GetComponent<SimpleMoverXY_script>();
		end.anim.SetActive(false);
		Relay(end.gameObject, -4f, "Roll", 0f);
	}

	// ------------------------------------------------------------------ prefabs

	/// <summary>
	/// The level-end screen: the level's name and quote, the next button, and the rate prompt.
	/// </summary>
	static Object LevelEndPrefab()
	{
		GameObject root = Make("LevelEnd");
		LevelEnd end = root.AddComponent<LevelEnd>();

		LevelEndLevelName name = Make<LevelEndLevelName>("LevelEndLevelName", root.transform);
		name.text = Text("Name", name.transform);
		name.levelText = Text("Quote", name.transform, 0f, -1f);
		for (int i = 0; i < name.poses.Length; i++)
			name.poses[i] = new Vector3(0f, 3f, 0f);

		GameObject next = Make("NextLvl0", root.transform, 0f, 1f);
		next.transform.localPosition = new Vector3(0f, 1f, -2f);
		next.tag = "Button";
		NextLevelButton button = next.AddComponent<NextLevelButton>();
		button.MainCol = button.box = next.AddComponent<BoxCollider2D>();
		button.sprites = new[] { Make<SpriteRenderer>("Icon1", next.transform), Make<SpriteRenderer>("Icon2", next.transform) };
		button.svgs = new[] { Svg("Svg1", next.transform), Svg("Svg2", next.transform) };
		button.animus = Anim(next, "next_idle", 1f);
		button.circAnimus = Anim(Make("Circle", next.transform), "next_circle", 1f);
		button.aura = Make("Aura", next.transform);
		button.aura2 = Make("Aura2", next.transform);
		button.aura.SetActive(false);
		button.txt1 = Text("Txt1", next.transform, 0f, -1f, "LEVEL COMPLETE");
		button.txt2 = Text("Txt2", next.transform, 0f, -1f, "NEXT");
		button.sprite = new SVGAsset("next_icon");
		button.svgRend = Svg("Icon", next.transform);
		button.circAuraRend = Svg("CircleAura", next.transform);
		GameObject gal = Button("G_CALL", root.transform, 6f, 3f, "GALLERY");
		button.GalCol = gal.GetComponent<BoxCollider2D>();
		button.svgRend_gal = gal.AddComponent<SVGRenderer>();

		// The rate prompt; LevelEnd shows it unless it was answered for good.
		RateUs rate = Make<RateUs>("RateUs", root.transform, 0f, -3.5f);
		rate.transform.localPosition = new Vector3(0f, -3.5f, -2f);
		rate.questionText = Text("Question", rate.transform, 0f, 1.5f);
		rate.sprite = Make<SpriteRenderer>("Back", rate.transform);
		rate.svgs = new[] { Svg("Frame", rate.transform) };
		rate.yesCol = RateButton("Rate_Yes", rate, -5f, out rate.yesText, out rate.yesBound);
		rate.noCol = RateButton("Rate_Never", rate, 0f, out rate.noText, out rate.noBound);
		rate.laterCol = RateButton("Rate_Later", rate, 5f, out rate.laterText, out rate.laterBound);
		rate.gameObject.SetActive(false);
		end.rateUs = rate;
		return root;
	}

	static BoxCollider2D RateButton(string name, RateUs rate, float x, out TextMesh text, out MeshRenderer bound)
	{
		GameObject go = Make(name, rate.transform, x, 0f);
		go.tag = "Button";
		text = Text("Text", go.transform);
		bound = text.GetComponent<MeshRenderer>();
		text.transform.localScale = new Vector3(0.5f, 0.25f, 1f);
		return go.AddComponent<BoxCollider2D>();
	}
}
