/*
 * Checks GUI screens and viewer components by building their objects in code after a run, then
 * acting on them with typed lines and stepping frames. Model, Point and Animated build the scene
 * objects; inspector fields are assigned directly, or by reflection when the viewer type comes
 * from a test row. A screen element is addressed as the screen name, the element and an optional
 * value, for example "iGUICode_Sound_UnitTest ModelNameList 0". Frames captures what the stepped
 * frames print, so expected output can be matched exactly, and most tests end by checking that
 * FrameLoop recorded no errors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using iGUI;
using UnityEngine;
using Xunit;
using static GameRun;

/// <summary>
/// The GUI screens and the viewer scenes. Scenes are not written, so each test sets up what the
/// scene would give (the models, the camera, inspector values) after the program's start, then
/// clicks the screen's elements through the program's start as the player would.
/// </summary>
public class ViewerTests
{
	/// <summary>
	/// Every action line aimed at the sound screen starts with this name, followed by an element
	/// and sometimes a value.
	/// </summary>
	const string Screen = "iGUICode_Sound_UnitTest";

	/// <summary>
	/// A bare object, used as a creation point, parented under a model, or found later by its name.
	/// </summary>
	static Transform Point(string name)
	{
		return new GameObject(name).transform;
	}

	/// <summary>A model (a prefab of the scene) with its clips, each a second long.</summary>
	static GameObject Model(string name, params string[] clips)
	{
		return Animated(name, 1f, clips).gameObject;
	}

	/// <summary>A new game with the sound screen and the role-motion checker on one model with these clips.</summary>
	static void RoleMotionChecker(params string[] clips)
	{
		GameRun.Play(Screen);
		CHeckRoleMotion checker = Place<CHeckRoleMotion>("CHeckRoleMotion");
		checker.m_Models.Add(Model("role-6", clips));
		checker.m_CreatePoint = Point("point");
		// One frame lets the checker start up and fill the model list before any element is
		// clicked.
		Frames(1);
	}

	/// <summary>What the frames printed.</summary>
	static string Frames(int count)
	{
		// Called as GameRun.Frames on purpose: the static import also offers that name, and
		// calling Frames here would call this method again.
		return GameRun.Capture(() => GameRun.Frames(count));
	}

	[Fact]
	public void ScreenHoldsItsElementsAndItsHoverAnimationCallsBackAtTheEndOfACycle()
	{
		GameRun.Play("iGUICode_GUI");
		iGUICode_GUI screen = iGUICode_GUI.getInstance();
		Assert.Equal("ButtonPanel", screen.ButtonPanel.name);
		screen.HoverAnimation.hoverImage = new Texture2D { name = "glow" };
		screen.HoverAnimation.textureAnimations.Add(new iGUITextureAnimation { name = "HoverAnimation" });

		// The mouse-over starts the texture animation, and the hover image's name "glow" prints
		// only once 30 frames have run.
		Assert.Equal("image animation: HoverAnimation plays\n", GameRun.Act("iGUICode_GUI HoverAnimation_MouseOver"));
		Assert.Equal("glow\n", Frames(30));
		Assert.Empty(FrameLoop.Errors);
	}

	[Theory]
	[InlineData("Animation_Sound_Demo", "sound: hero_a_attack\n")]
	[InlineData("Animation_Sound_Demo_Player", "sound: ehero_attack\n")]
	[InlineData("GameDesignAnimationDemo", "")]
	public void ModelViewerListsThePickedModelsClipsAndPlaysThePickedClipWithItsSound(string viewer, string sound)
	{
		GameRun.Play(Screen);
		// The viewer type is looked up by name, so its fields are set by reflection; every row's
		// type must have public fields named m_Models and m_CreatePoint.
		Component script = new GameObject(viewer).AddComponent(Program.FindScript(viewer));
		script.GetType().GetField("m_Models").SetValue(script, new List<GameObject> { Model("hero-a", "attack", "idle") });
		script.GetType().GetField("m_CreatePoint").SetValue(script, Point("point"));
		Assert.Equal("list ModelNameList: 0. hero-a\n", Frames(1));

		// No clip has been picked yet, so Play does nothing and says so.
		Assert.Equal("PlayButton takes no click\n", GameRun.Act(Screen + " PlayButton"));
		Assert.EndsWith("list ClipNameList: 0. attack\nlist ClipNameList: 1. idle\n", GameRun.Act(Screen + " ModelNameList 0"));
		// The picked model is placed as "hero-a(Clone)"; the sound line depends on the viewer, and
		// the GameDesignAnimationDemo row expects none.
		Assert.Equal("animation: hero-a(Clone) plays attack\n" + sound, GameRun.Act(Screen + " ClipNameList 0"));
		Frames(30);
		Assert.Equal("animation: hero-a(Clone) plays attack\n" + sound, GameRun.Act(Screen + " PlayButton"));
		// The model has only clips 0 and 1, so entry 2 is refused.
		Assert.Equal("ClipNameList takes no entry 2\n", GameRun.Act(Screen + " ClipNameList 2"));
		Assert.Empty(FrameLoop.Errors);
	}

	[Theory]
	[InlineData("Animation_Sound_Demo")]
	[InlineData("Animation_Sound_Demo_Player")]
	[InlineData("GameDesignAnimationDemo")]
	[InlineData("CHeckRoleMotion")]
	public void PickingAnotherModelTakesPlayAwayUntilOneOfItsClipsIsPicked(string viewer)
	{
		GameRun.Play(Screen);
		Component script = new GameObject(viewer).AddComponent(Program.FindScript(viewer));
		script.GetType().GetField("m_Models").SetValue(script, new List<GameObject> { Model("hero-a", "attack"), Model("hero-b", "idle") });
		script.GetType().GetField("m_CreatePoint").SetValue(script, Point("point"));
		Frames(1);
		GameRun.Act(Screen + " ModelNameList 0");
		GameRun.Act(Screen + " ClipNameList 0");
		// Picking model 1 drops the clip chosen for model 0, so no clip is picked again.
		GameRun.Act(Screen + " ModelNameList 1");

		Assert.Equal("PlayButton takes no click\n", GameRun.Act(Screen + " PlayButton"));
		Assert.Empty(FrameLoop.Errors);
	}

	[Fact]
	public void EffectViewerPlaysTheEffectWithItsSoundCountsItsTimeAndSamplesItAtTheSlider()
	{
		GameRun.Play(Screen);
		GameObject prefab = Model("fire", "burst");
		// The burst clip is made the default, so the placed copy has a clip to play.
		prefab.animation.clip = prefab.animation["burst"].clip;
		prefab.AddComponent<ParticleSystem>().duration = 2f;
		Effect_Sound_Demo viewer = Place<Effect_Sound_Demo>("Effect_Sound_Demo");
		viewer.m_EffectPrefab = prefab;
		viewer.m_AudioClip = new AudioClip { name = "boom" };
		Frames(1);

		// The label shows 0.03 after the first frame and ends at 2.00, the particle duration set
		// above, although 90 frames are run.
		string counted = GameRun.Act(Screen + " playEffectButton") + Frames(90);
		Assert.StartsWith("particles: fire(Clone) plays\nanimation: fire(Clone) plays burst\nsound: boom\nlabel TimeLabel: 0.03\n", counted);
		Assert.Contains("label TimeLabel: 1.00\n", counted);
		Assert.EndsWith("label TimeLabel: 2.00\n", counted);

		// Setting the slider to 0.5 and simulating puts the burst clip at 0.5 s with its state
		// left disabled, so it is sampled rather than played.
		GameRun.Act(Screen + " floatHorizontalSlider1 0.5");
		GameRun.Act(Screen + " SimulateEffectButton");
		AnimationState burst = GameObject.Find("fire(Clone)").animation["burst"];
		Assert.Equal(0.5f, burst.time);
		Assert.False(burst.enabled);
		Assert.Empty(FrameLoop.Errors);
	}

	[Fact]
	public void RoleMotionCheckerLoadsItsTableAndPlaysAClipPickedByNumberOrByName()
	{
		RoleMotionChecker("attack", "idle");
		// No table is loaded yet, so the numbered lookup below warns and reports a size of 0.
		Assert.Equal(0, GameDataDB.AnimationDB.GetDataSize());
		GameRun.Act(Screen + " ModelNameList 0");
		GameRun.Act(Screen + " numberField1 3001");
		Assert.Equal("warning: Animation is not found : 3001\nwarning: Animation GetDataSize : 0\n", GameRun.Act(Screen + " PlayButtonNumber"));

		// After row 3001 is loaded it names "attack", so the same click now plays that clip.
		LoadAnimationTable("{ \"Columns\": [\"ID\", \"ClipName\"], \"Rows\": [[3001, \"attack\"]] }");
		Assert.EndsWith("animation: role-6(Clone) plays attack\n", GameRun.Act(Screen + " PlayButtonNumber"));
		Assert.EndsWith("animation: role-6(Clone) plays idle\n", GameRun.Act(Screen + " ClipNameList 1"));
		Assert.Empty(FrameLoop.Errors);
	}

	[Fact]
	public void CharacterViewerLightsTheFirstLightThenShowsThePickedCharacterAndPlaysItsClip()
	{
		GameRun.Play();
		Point("view-point");
		GameObject camera = new GameObject("Main Camera");
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		M_MouseOrbitImproved orbit = camera.AddComponent<M_MouseOrbitImproved>();
		GameObject hero = Model("Ling", "walk", "run");
		// Made a child of the hero, so after the pick the orbit target is found under the placed
		// character.
		Point("camera view point").parent = hero.transform;
		CharacterDemo viewer = Place<CharacterDemo>("CharacterDemo");
		viewer.m_skin = new GUISkin();
		viewer.m_Characters = new[] { hero };
		viewer.m_Lights = new[] { Place<Light>("sun").gameObject, Place<Light>("moon").gameObject };

		// The first frame disables each light in order and then enables only the first.
		Assert.Equal("scene: sun disabled\nscene: moon disabled\nscene: sun enabled\n", Frames(1));
		Assert.Equal("", GameRun.Act("CharacterDemo Ling"));
		Assert.Equal("camera view point", orbit.m_Target.name);
		Assert.Equal("animation: Ling(Clone) plays walk\n", GameRun.Act("CharacterDemo walk"));
		Assert.Equal("scene: sun disabled\nscene: moon enabled\n", GameRun.Act("CharacterDemo moon"));
		Assert.Empty(FrameLoop.Errors);
	}

	[Fact]
	public void CameraPathTestFadesInRunsThePathAndBringsInMonstersThenPlayers()
	{
		GameRun.Play();
		GameObject path = new GameObject("Path1");
		path.AddComponent<FightAppearCameraPathController>();
		Point("start").parent = path.transform;
		// The end point sits at (0, 0, 5); with CameraPathPoint at (10, 0, 0), the expected final
		// camera position is (10, 0, 5).
		Point("end").position = new Vector3(0f, 0f, 5f);
		GameObject.Find("end").transform.parent = path.transform;
		// Registered under the path that PathName "Path1" is loaded from.
		Resources.Place("Fight/CameraPath/Path1", path);
		Point("CameraPathPoint").position = new Vector3(10f, 0f, 0f);
		CameraPathTest test = Place<CameraPathTest>("CameraPathTest");
		test.PathName = "Path1";
		test.m_FightCamera = new GameObject("FightCamera");
		test.Monsters = new[] { Model("wolf", "debut", "standby"), Model("bat", "standby") };
		test.Players = new[] { Model("hero", "standby") };

		// The expected output gives the order: fade, path start with the monsters' clips and
		// effect, the wolf back to standby, path end, then the players.
		string output = GameRun.Act("CameraPathTest") + Frames(150);
		Assert.Equal("fade to 0 over 0 s\n"
			+ "camera: FightCamera follows the path Path1(Clone)\nanimation: wolf plays debut\nanimation: bat plays standby\neffect: common_12_debut\n"
			+ "animation: wolf plays standby\ncamera: FightCamera ends the path Path1(Clone)\nanimation: hero plays standby\neffect: common_12_debut\n", output);
		Assert.Equal(new Vector3(10f, 0f, 5f).ToString(), test.m_FightCamera.transform.position.ToString());
		Assert.Empty(FrameLoop.Errors);
	}

	[Fact]
	public void AnimationDemoReplaysItsClipWithANewEffectEachTimeItEnds()
	{
		GameRun.Play();
		GameObject actor = Model("mage", "cast");
		// The component is added while the animation is disabled, so turning it on inside Capture
		// records the first play.
		actor.animation.enabled = false;
		actor.animation.clip = actor.animation["cast"].clip;
		actor.AddComponent<AnimationDemo>().m_Effect = (GameObject)Resources.Load("Effects/fire");

		// Within the enable and 62 frames the one-second clip plays three times, with a fire
		// effect after each of the first two plays.
		Assert.Equal("animation: mage plays cast\neffect: fire\nanimation: mage plays cast\neffect: fire\nanimation: mage plays cast\n", GameRun.Capture(() => actor.animation.enabled = true) + Frames(62));
		Assert.Empty(FrameLoop.Errors);
	}

	[Fact]
	public void CollisionTestPushesABodySidewaysButNotAKinematicOneNorOneBelow()
	{
		GameRun.Play();
		M_CharacterCollisionTest character = Place<M_CharacterCollisionTest>("character");
		Collider box = Place<Collider>("box");
		box.transform.position = new Vector3(3f, 1f, 4f);
		Rigidbody body = box.gameObject.AddComponent<Rigidbody>();

		// A hit whose direction points down by -2 leaves the body still; a forward hit gives it
		// velocity (1.2, 0.4, 1.6), and once it is kinematic the same hit leaves zero.
		FrameLoop.Call(character, "OnControllerColliderHit", new ControllerColliderHit(box, new Vector3(0f, -2f, 1f)));
		Assert.Equal(Vector3.zero.ToString(), body.velocity.ToString());
		FrameLoop.Call(character, "OnControllerColliderHit", new ControllerColliderHit(box, Vector3.forward));
		Assert.Equal(new Vector3(1.2f, 0.4f, 1.6f).ToString(), body.velocity.ToString());
		body.velocity = Vector3.zero;
		body.isKinematic = true;
		FrameLoop.Call(character, "OnControllerColliderHit", new ControllerColliderHit(box, Vector3.forward));
		Assert.Equal(Vector3.zero.ToString(), body.velocity.ToString());
	}

	static void LoadAnimationTable(string json)
	{
		// A fresh temporary folder holds only AnimationDB.json and is deleted after loading, so no
		// files stay behind between tests.
		string folder = Directory.CreateTempSubdirectory().FullName;
		File.WriteAllText(Path.Combine(folder, "AnimationDB.json"), json);
		// The converter is set before Initialize and the load that read the folder.
		GameDataDB.SetConevrt(new GameScriptPlugin.SwdJsonCovertor());
		GameDataDB.Initialize(folder, folder, folder);
		GameDataDB.LoadDBFEditor();
		Directory.Delete(folder, true);
	}

	[Fact]
	public void TableColumnsGoToTheirFieldsByNameInAnyOrderAndOthersArePassedOver()
	{
		// Columns are listed in a different order than in the other tests and include Length; ID 2
		// is not a row, so GetData returns null.
		LoadAnimationTable("{ \"Columns\": [\"ClipName\", \"Length\", \"ID\"], \"Rows\": [[\"run\", 2.5, 7], [\"jump\", 1, 8]] }");
		Assert.Equal(2, GameDataDB.AnimationDB.GetDataSize());
		Assert.Equal("run", GameDataDB.AnimationDB.GetData(7).ClipName);
		Assert.Equal("jump", GameDataDB.AnimationDB.GetData(8).ClipName);
		Assert.Null(GameDataDB.AnimationDB.GetData(2));
	}

	[Fact]
	public void AnExpressionPlaysOverTheBodysMotionWithoutStoppingIt()
	{
		RoleMotionChecker("attack", "smile");
		LoadAnimationTable("{ \"Columns\": [\"ID\", \"ClipName\"], \"Rows\": [[3001, \"attack\"], [3002, \"smile\"]] }");
		GameRun.Act(Screen + " ModelNameList 0");
		GameRun.Act(Screen + " numberField1 3001");
		GameRun.Act(Screen + " PlayButtonNumber");
		// Sets the upper expression to 3002, "smile", while "attack" from number 3001 is still
		// playing.
		GameRun.Act(Screen + " Expression_Up 3002");

		// Playing the expression prints only smile, and both clips are then reported as playing
		// together.
		Assert.Equal("animation: role-6(Clone) plays smile\n", GameRun.Act(Screen + " PlayButtonExpression_Up"));
		Animation played = GameObject.Find("role-6(Clone)").animation;
		Assert.True(played.IsPlaying("attack"));
		Assert.True(played.IsPlaying("smile"));
	}
}
