/*
 * Scene components are exercised under the frame loop. Each test resets the start scene, builds by
 * hand the objects and inspector values a scene would carry, advances time with GameRun.Frames or
 * FrameLoop.Step, and delivers trigger, mouse and key input through FrameLoop.Call and
 * Input.Press. It then checks either the lines printed inside GameRun.Capture or the state left on
 * objects. A few tests instead pass typed entries to GameRun.Play or GameRun.Act and read the
 * transcript. The delay checks throughout put about 30 frames in a second: for example, a 1 s
 * delay has not fired after 29 frames but has after 31.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;
using static GameRun;

/// <summary>
/// Scene components under the engine stand-in's frame loop. Scenes are not written, so each test
/// sets up what the scene would give the component (its objects, inspector values) after the
/// program's start, then delivers the player's trigger messages as the engine would.
/// </summary>
public class ComponentTests
{
	/// <summary>A fresh start scene (the program's start on no actions).</summary>
	static void NewScene()
	{
		// Every test calls this before adding anything, because later lookups such as
		// GameObject.Find("bulb") or Find("fire(Clone)") would otherwise see objects left by an
		// earlier test.
		GameRun.Play();
	}

	/// <summary>
	/// The start scene's object tagged Player stands in as the other collider in every trigger
	/// message below.
	/// </summary>
	static Collider Player
	{
		get { return GameObject.FindWithTag("Player").GetComponent<Collider>(); }
	}

	/// <summary>A component whose inspector values are set before it wakes, as a scene's are.</summary>
	static T Inactive<T>(string name, out GameObject go) where T : Component
	{
		go = new GameObject(name);
		// With the object inactive, the new component does not wake yet, so the test can fill its
		// fields first. In PauseZoneHoldsTheClipWhileThePlayerIsInside the object is switched on
		// inside the capture, which is why "scene: zone enabled" is the first captured line.
		go.active = false;
		return go.AddComponent<T>();
	}

	[Fact]
	public void TriggerZonePlaysItsEnterAndExitClipsOnce()
	{
		NewScene();
		M_AnimationTrigger zone = Place<M_AnimationTrigger>("zone");
		zone.m_AnimationObject = Animated("door", 2f, "open", "close");
		// One frame lets the zone start before the first message is sent.
		GameRun.Frames(1);
		string output = GameRun.Capture(() =>
		{
			FrameLoop.Call(zone, "OnTriggerEnter", Player);
			FrameLoop.Call(zone, "OnTriggerExit", Player);
			// Enter, exit, enter yields only one open and one close line, so the zone answers only
			// the first enter and the first exit.
			FrameLoop.Call(zone, "OnTriggerEnter", Player);
		});
		Assert.Equal(Text("animation: door plays open", "animation: door plays close"), output);
		// Besides the clips, the zone is expected to leave its own rigidbody kinematic.
		Assert.True(zone.rigidbody.isKinematic);
		Assert.Empty(FrameLoop.Errors);
	}

	[Fact]
	public void AZoneSetUpInTheSceneStartsBeforeItsFirstTypedEntry()
	{
		NewScene();
		// The object is named after its component type because the typed entry "M_AnimationTrigger
		// OnTriggerEnter" addresses it by that text. No frame runs before Act, so the zone must
		// start on its own before the entry reaches it.
		Place<M_AnimationTrigger>("M_AnimationTrigger").m_AnimationObject = Animated("door", 2f, "open", "close");
		Assert.Equal(Text("animation: door plays open"), GameRun.Act("M_AnimationTrigger OnTriggerEnter"));
	}

	[Fact]
	public void PauseZoneHoldsTheClipWhileThePlayerIsInside()
	{
		NewScene();
		Animation mill = Animated("mill", 2f, "turn");
		// The Animation is disabled and given "turn" as its default clip, so enabling it inside
		// the capture prints "plays turn" right after the zone wakes.
		mill.enabled = false;
		mill.clip = mill["turn"].clip;
		GameObject zoneObject;
		M_AnimationTriggerPause zone = Inactive<M_AnimationTriggerPause>("zone", out zoneObject);
		zone.m_IsLoop = true;
		zone.m_AnimationObject = mill;
		string output = GameRun.Capture(() =>
		{
			zoneObject.active = true;
			mill.enabled = true;
			GameRun.Frames(1);
			FrameLoop.Call(zone, "OnTriggerEnter", Player);
			// Ninety frames inside the zone print nothing further, so the clip stays paused for as
			// long as the player remains.
			GameRun.Frames(90);
			FrameLoop.Call(zone, "OnTriggerExit", Player);
		});
		Assert.Equal(Text("scene: zone enabled", "animation: mill plays turn", "animation: mill pauses turn", "animation: mill resumes turn"), output);
		// After the exit line "resumes turn", the clip is expected to be playing again.
		Assert.True(mill.isPlaying);
	}

	[Fact]
	public void RewindZonesPlayForwardUpAndBackwardDown()
	{
		NewScene();
		M_RewindAnimationController gate = Place<M_RewindAnimationController>("gate");
		gate.m_Animation = Animated("gate", 2f, "step0", "step1");
		gate.m_Clips = new List<AnimationClip> { gate.m_Animation["step0"].clip, gate.m_Animation["step1"].clip };
		// Clip indices run from 0 to maxNumber. Here "up" asks for step 1, while "down" keeps its
		// m_Number unset.
		gate.maxNumber = 1;
		M_RewindAnimationTrigger up = Place<M_RewindAnimationTrigger>("up");
		M_RewindAnimationTrigger down = Place<M_RewindAnimationTrigger>("down");
		up.m_Number = 1;
		up.m_RewindAnimationController = down.m_RewindAnimationController = gate;
		GameRun.Frames(1);
		string output = GameRun.Capture(() =>
		{
			FrameLoop.Call(up, "OnTriggerEnter", Player);
			GameRun.Frames(30);
			FrameLoop.Call(down, "OnTriggerEnter", Player);
		});
		// The up zone plays step1 forward. Thirty frames later, the down zone plays step0
		// backward.
		Assert.Equal(Text("animation: gate plays step1", "animation: gate plays step0 backward"), output);
		// Backward play shows as speed -1 on the step0 state.
		Assert.Equal(-1f, gate.m_Animation["step0"].speed);
	}

	[Fact]
	public void EnableZoneSwitchesItsObjectsAfterTheirDelays()
	{
		NewScene();
		GameObject lamp = new GameObject("lamp");
		new GameObject("bulb").transform.parent = lamp.transform;
		// Deactivating recursively also hides the child, so Find("bulb") returns null until the
		// enter action switches the lamp back on.
		lamp.SetActiveRecursively(false);
		M_Trigger_Enable zone = Place<M_Trigger_Enable>("zone");
		zone.m_GameObjects = new[] { lamp };
		zone.m_EnterAction = M_Trigger_Enable.Enum_Active.Enable;
		zone.m_EnterActionTime = 1f;
		zone.m_ExitAction = M_Trigger_Enable.Enum_Active.Disable;
		string output = GameRun.Capture(() =>
		{
			FrameLoop.Call(zone, "OnTriggerEnter", Player);
			// The enter action is delayed by 1 s. The bulb is still absent at 29 frames and
			// present after 31.
			GameRun.Frames(29);
			Assert.Null(GameObject.Find("bulb"));
			GameRun.Frames(2);
			Assert.NotNull(GameObject.Find("bulb"));
			// No exit delay is set here, so a single frame after the exit is enough for "lamp
			// disabled".
			FrameLoop.Call(zone, "OnTriggerExit", Player);
			GameRun.Frames(1);
		});
		Assert.Equal(Text("scene: lamp enabled", "scene: lamp disabled"), output);
		Assert.False(lamp.active);
	}

	[Fact]
	public void LightFlickersWithinItsRange()
	{
		NewScene();
		GameObject lamp = new GameObject("lamp");
		Light light = lamp.AddComponent<Light>();
		M_LightController flicker = lamp.AddComponent<M_LightController>();
		flicker.m_IntensityMin = 0.2f;
		flicker.m_IntensityMax = 0.4f;
		flicker.m_TwinkleTimeMin = 0.1f;
		flicker.m_TwinkleTimeMax = 0.2f;
		HashSet<float> seen = new HashSet<float>();
		for (int i = 0; i < 60; i++)
		{
			FrameLoop.Step();
			// Every frame's intensity stays between m_IntensityMin and m_IntensityMax.
			Assert.InRange(light.intensity, 0.2f, 0.4f);
			seen.Add(light.intensity);
		}
		// Sixty frames are about 2 s. A new value every 0.1 to 0.2 s gives 10 to 20 changes, plus
		// the starting value, hence the range 10 to 21.
		Assert.InRange(seen.Count, 10, 21);
		Assert.Empty(FrameLoop.Errors);
	}

	[Fact]
	public void UVScrollerAndGifMoveTheirOffsetsOverTime()
	{
		NewScene();
		GameObject water = new GameObject("water");
		water.AddComponent<MeshRenderer>();
		M_BumpMapUVScroller scroller = water.AddComponent<M_BumpMapUVScroller>();
		scroller.m_HorizontalSpeed = 0.2f;
		GameObject sign = new GameObject("sign");
		sign.AddComponent<MeshRenderer>();
		sign.AddComponent<M_GIFfast>();
		// Left at its default delay, the GIF's offset after 5 frames is (0.25, 0.5).
		GameRun.Frames(5);
		Vector2 tile = sign.renderer.material.GetTextureOffset("_MainTex");
		Assert.Equal(0.25f, tile.x, 3);
		Assert.Equal(0.5f, tile.y, 3);
		Vector2 before = water.renderer.material.GetTextureOffset("_BumpMap");
		GameRun.Frames(30);
		Vector2 after = water.renderer.material.GetTextureOffset("_BumpMap");
		// Horizontal speed 0.2 moves the bump offset 0.2 in x over 30 frames (1 s). The 0.1 growth
		// in y comes from the scroller's own vertical setting, which this test does not set.
		Assert.Equal(0.2f, after.x - before.x, 3);
		Assert.Equal(0.1f, after.y - before.y, 3);
	}

	[Fact]
	public void GifWithoutLoopStopsOnItsLastTile()
	{
		NewScene();
		GameObject sign = new GameObject("sign");
		sign.AddComponent<MeshRenderer>();
		// With a 0.1 s delay, 90 frames (3 s) run past the last tile, which stays at offset (0.75,
		// 0) rather than wrapping.
		sign.AddComponent<M_GIFfast>().m_DelaySecond = 0.1f;
		GameRun.Frames(90);
		Vector2 tile = sign.renderer.material.GetTextureOffset("_MainTex");
		Assert.Equal(0.75f, tile.x, 3);
		Assert.Equal(0f, tile.y, 3);
	}

	static Mesh Triangle()
	{
		Mesh mesh = new Mesh();
		// A unit right triangle of three vertices. Each child below scales and places it.
		mesh.vertices = new[] { new Vector3(0f, 0f, 0f), new Vector3(1f, 0f, 0f), new Vector3(0f, 1f, 0f) };
		mesh.triangles = new[] { 0, 1, 2 };
		return mesh;
	}

	static MeshRenderer Child(GameObject parent, string name, Vector3 localPosition, float scale, Material material)
	{
		GameObject child = new GameObject(name);
		// Parenting happens before localPosition and localScale are set, so both values are
		// relative to the parent.
		child.transform.parent = parent.transform;
		child.transform.localPosition = localPosition;
		child.transform.localScale = Vector3.one * scale;
		child.AddComponent<MeshFilter>().sharedMesh = Triangle();
		MeshRenderer renderer = child.AddComponent<MeshRenderer>();
		renderer.sharedMaterials = new[] { material };
		return renderer;
	}

	[Fact]
	public void TwoChildMeshesCombineIntoOneInTheParentsSpace()
	{
		NewScene();
		GameObject parent = new GameObject("rocks");
		Material stone = new Material((Shader)null);
		MeshRenderer a = Child(parent, "a", new Vector3(1f, 0f, 0f), 1f, stone);
		MeshRenderer b = Child(parent, "b", new Vector3(0f, 2f, 0f), 2f, stone);
		// The parent is moved to x=10 and turned 90° about y after the children are placed. The
		// expected vertices ignore both, showing that the combined mesh is built in the parent's
		// own space.
		parent.transform.position = new Vector3(10f, 0f, 0f);
		parent.transform.rotation = new Quaternion(0f, 0.7071068f, 0f, 0.7071068f);
		parent.AddComponent<M_CombineChildren>().Combine();
		Mesh combined = parent.GetComponent<MeshFilter>().sharedMesh;
		// Child a: triangle shifted by (1,0,0), giving (1,0,0),(2,0,0),(1,1,0). Child b: triangle
		// scaled by 2 then shifted by (0,2,0), giving (0,2,0),(2,2,0),(0,4,0).
		Vector3[] expected = { new Vector3(1, 0, 0), new Vector3(2, 0, 0), new Vector3(1, 1, 0), new Vector3(0, 2, 0), new Vector3(2, 2, 0), new Vector3(0, 4, 0) };
		Assert.Equal(expected.Length, combined.vertexCount);
		for (int i = 0; i < expected.Length; i++)
			Assert.True(Vector3.Distance(expected[i], combined.vertices[i]) < 1e-4f, i + ": " + combined.vertices[i]);
		// The second triangle's indices are offset by the first child's three vertices, so the
		// list runs 0 to 5 in one submesh.
		Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, combined.GetTriangles(0));
		// The child renderers are switched off and the parent draws instead, reusing the shared
		// stone material itself rather than a copy.
		Assert.False(a.enabled || b.enabled);
		Assert.True(parent.renderer.enabled);
		Assert.Same(stone, parent.renderer.sharedMaterials[0]);
	}

	[Fact]
	public void FlyCamFliesAlongTheWaypointsAndStops()
	{
		NewScene();
		GameObject path = new GameObject("path");
		new GameObject("p1").transform.parent = path.transform;
		new GameObject("p2").transform.parent = path.transform;
		GameObject.Find("p1").transform.position = new Vector3(0f, 0f, 5f);
		// The waypoints are children of path, in order p1 at z=5 then p2 at z=10, and the camera
		// starts behind them at z=-5.
		GameObject.Find("p2").transform.position = new Vector3(0f, 0f, 10f);
		path.AddComponent<WaypointCam>();
		FlyCam cam = Place<FlyCam>("flycam");
		cam.transform.position = new Vector3(0f, 0f, -5f);
		GameRun.Frames(60);
		Vector3 end = cam.transform.position;
		// Within 60 frames the camera reaches the last waypoint, within a small tolerance.
		Assert.InRange(end.z, 9.8f, 10.4f);
		GameRun.Frames(30);
		// Thirty more frames leave z unchanged, so the camera stops at the end rather than
		// looping.
		Assert.Equal(end.z, cam.transform.position.z);
	}

	[Fact]
	public void StoryCamerasGetTheMainCamerasEnabledEffects()
	{
		NewScene();
		GameObject main = new GameObject("Main Camera");
		main.AddComponent<Camera>().hdr = true;
		main.AddComponent<Tonemapping>().exposureAdjustment = 1.5f;
		// The main camera's fog is present but disabled, to check that disabled effects are not
		// passed on.
		main.AddComponent<GlobalFog>().enabled = false;
		GameObject plain = new GameObject("story1");
		GameObject own = new GameObject("story2");
		foreach (GameObject story in new[] { plain, own })
		{
			story.tag = "StoryCamera";
			story.AddComponent<Camera>();
		}
		// story2 already has its own Tonemapping, which must keep 0.5 rather than take the main
		// camera's 1.5.
		own.AddComponent<Tonemapping>().exposureAdjustment = 0.5f;
		Place<StoryImageEffectManager>("effects");
		GameRun.Frames(1);
		Assert.True(plain.camera.hdr && own.camera.hdr);
		// story1 gets HDR and a Tonemapping carrying the main camera's exposure of 1.5, but no
		// GlobalFog.
		Assert.Equal(1.5f, plain.GetComponent<Tonemapping>().exposureAdjustment);
		Assert.Equal(0.5f, own.GetComponent<Tonemapping>().exposureAdjustment);
		Assert.Null(plain.GetComponent<GlobalFog>());
	}

	[Fact]
	public void GhostEyeTurnsTheMainCameraGreyASecondAfterTheSkillKey()
	{
		NewScene();
		GameTalk.StartTalk(false);
		new GameObject("Main Camera").AddComponent<Camera>();
		Place<M_SceneController>("scene");
		GameRun.Frames(1);
		string output = GameRun.Capture(() =>
		{
			// The skill line prints at once. The grey filter follows about a second later: not
			// within 29 frames, but within the next 4.
			Input.Press("KA_SENDSKILL");
			GameRun.Frames(29);
			Console.Out.WriteLine("-");
			GameRun.Frames(4);
			// A second press ends the skill and restores the camera's colour.
			Input.Press("KA_SENDSKILL");
			GameRun.Frames(1);
		});
		Assert.Equal(Text("skill: ghost eye", "-", "camera: Main Camera turns grey", "skill: ends", "camera: Main Camera turns back to colour"), output);
	}

	[Fact]
	public void ATypedKeyUsesTheFieldSkill()
	{
		Assert.Contains("> press KA_SENDSKILL\nskill: ghost eye\n> press KA_SENDSKILL\nskill: ends\n", GameRun.Play("M_SceneController", "press KA_SENDSKILL", "press KA_SENDSKILL"));
	}

	[Theory]
	[InlineData(ePlayerID.SkyDome, "skill: dispel")]
	[InlineData(ePlayerID.Rain, "skill: shoot")]
	public void OtherHeroesUseTheirFieldSkillOnce(ePlayerID hero, string line)
	{
		NewScene();
		GameTalk.StartTalk(false);
		// Switching the hero id picks that hero's field skill in place of ghost eye.
		Swd6Application.instance.m_GameDataSystem.m_PlayerID = (int)hero;
		Place<M_SceneController>("scene");
		GameRun.Frames(1);
		string output = GameRun.Capture(() =>
		{
			Input.Press("KA_SENDSKILL");
			// Forty frames print only the skill's one line, with no end line and no camera change.
			GameRun.Frames(40);
		});
		Assert.Equal(Text(line), output);
	}

	[Fact]
	public void SoundAndEffectPlayersPlayAtTheirObject()
	{
		NewScene();
		M_PlaySound player = Place<M_PlaySound>("bell tower");
		player.transform.position = new Vector3(3f, 0f, 0f);
		string output = GameRun.Capture(() =>
		{
			player.PlaySound("bell");
			player.PlayEffect("spark");
		});
		Assert.Equal(Text("sound: bell", "effect: spark"), output);
		// The spawned effect is a clone named with the "(Clone)" suffix, placed at the player
		// object's x of 3.
		Assert.Equal(3f, GameObject.Find("spark(Clone)").transform.position.x);
	}

	[Fact]
	public void ATypedEntryGetsTheTypedValue()
	{
		// Everything after the method name, "bell tower" including its space, reaches PlaySound as
		// one argument.
		Assert.EndsWith("> M_PlaySound PlaySound bell tower\nsound: bell tower\n", GameRun.Play("M_PlaySound PlaySound bell tower"));
	}

	[Fact]
	public void AnimationEventsSpawnTheHoldersEffectsAndSounds()
	{
		NewScene();
		AnimationEffectEventHolder effects = new AnimationEffectEventHolder();
		effects.content.Add(new AnimationEffectEvent { clipName = "attack" });
		effects.content[0].effectEvents.Add(new EffectEvent { isAttached = true });
		effects.content[0].effectEvents[0].effects.Add(new Effect { effectName = "fire", lifeTime = 1f });
		AnimationMusicEventHolder sounds = new AnimationMusicEventHolder();
		sounds.content.Add(new AnimationMusicEvent { clipName = "attack" });
		sounds.content[0].musicEvents.Add(new MusicEvent());
		sounds.content[0].musicEvents[0].musics.Add(new Music { musicName = "roar" });
		// The resource paths join the animated object's name, hero, with _Effect and _Music; the
		// test relies on the component finding its holders under those names.
		Resources.Place("CharacterAnimationEventHolder/hero_Effect", effects);
		Resources.Place("CharacterAnimationEventHolder/hero_Music", sounds);
		Animation hero = Animated("hero", 2f, "attack");
		hero.clip = hero["attack"].clip;
		M_AnimationEventSetting events = hero.gameObject.AddComponent<M_AnimationEventSetting>();
		GameRun.Frames(1);
		string output = GameRun.Capture(() =>
		{
			events.playEffect(0);
			events.playMusic(0);
		});
		Assert.Equal(Text("effect: fire", "sound: roar"), output);
		// isAttached makes the fire effect a child of the animated object.
		Assert.Same(hero.transform, GameObject.Find("fire(Clone)").transform.parent);
		GameRun.Frames(31);
		// The effect's lifeTime of 1 s removes the clone within 31 frames.
		Assert.Null(GameObject.Find("fire(Clone)"));
	}

	[Fact]
	public void SwitchZoneAlternatesItsTwoClips()
	{
		NewScene();
		Animation bridge = Animated("bridge", 2f, "up", "down");
		M_AnimationTriggerSwitch zone = Place<M_AnimationTriggerSwitch>("zone");
		zone.m_AnimationObject = bridge;
		zone.m_EnterAnimation1 = bridge["up"].clip;
		zone.m_EnterAnimation2 = bridge["down"].clip;
		GameRun.Frames(1);
		string output = GameRun.Capture(() =>
		{
			// Three enters alternate the clips: up, down, up.
			for (int i = 0; i < 3; i++)
				FrameLoop.Call(zone, "OnTriggerEnter", Player);
		});
		Assert.Equal(Text("animation: bridge plays up", "animation: bridge plays down", "animation: bridge plays up"), output);
	}

	static M_AnimationTrigger_Open Chest(Vector3 position)
	{
		Animation lid = Animated("lid", 2f, "open");
		M_AnimationTrigger_Open chest = Place<M_AnimationTrigger_Open>("chest");
		chest.transform.position = position;
		chest.m_AnimationObject = lid;
		chest.m_OpenAnimation = lid["open"].clip;
		GameRun.Frames(1);
		return chest;
	}

	[Fact]
	public void SpaceInsideTheOpenZoneOpensItWithoutEnteringTheTalk()
	{
		NewScene();
		M_AnimationTrigger_Open chest = Chest(Vector3.zero);
		PlayerController controller = Swd6Application.instance.m_ExploreSystem.PlayerController;
		string output = GameRun.Capture(() =>
		{
			FrameLoop.Call(chest, "OnTriggerStay", Player);
			Input.Press("Space");
			// Space counts only while the player stays in the zone. The chest opens, then disables
			// itself.
			FrameLoop.Call(chest, "OnTriggerStay", Player);
		});
		Assert.Equal(Text("animation: lid plays open", "scene: chest disabled"), output);
		// Opening through the zone must not leave the player controller in talk mode, whether
		// before or after the exit.
		Assert.False(controller.EnterTalk);
		FrameLoop.Call(chest, "OnTriggerExit", Player);
		Assert.False(controller.EnterTalk);
	}

	[Theory]
	[InlineData(30f, "")]
	[InlineData(10f, "animation: lid plays open\nscene: chest disabled\n")]
	public void AClickOpensTheChestOnlyWithinReachOfThePlayer(float x, string expected)
	{
		NewScene();
		M_AnimationTrigger_Open chest = Chest(new Vector3(x, 0f, 0f));
		Assert.Equal(expected, GameRun.Capture(() => FrameLoop.Call(chest, "OnMouseDown")));
	}

	[Fact]
	public void RigidbodyZoneLetsItsObjectsFallAndPlaysItsSoundLater()
	{
		NewScene();
		GameObject rock = new GameObject("rock");
		Rigidbody body = rock.AddComponent<Rigidbody>();
		body.isKinematic = true;
		body.useGravity = false;
		Collider collider = rock.AddComponent<Collider>();
		MeshRenderer renderer = rock.AddComponent<MeshRenderer>();
		M_RigidbodyTrigger zone = Place<M_RigidbodyTrigger>("slope");
		zone.m_UseGravity = zone.m_IsTrigger = true;
		zone.m_Rigidbodys = new[] { body };
		zone.m_Colliders = new[] { collider };
		zone.m_Renderers = new Renderer[] { renderer };
		zone.m_SoundName = "rumble";
		zone.m_SoundDelayTime = 0.5f;
		GameRun.Frames(1);
		string output = GameRun.Capture(() =>
		{
			FrameLoop.Call(zone, "OnTriggerEnter", Player);
			// The sound waits 0.5 s: nothing prints within the first 15 frames, and it plays
			// within the next 2.
			GameRun.Frames(14);
			Console.Out.WriteLine("-");
			GameRun.Frames(2);
		});
		Assert.Equal(Text("-", "sound: rumble"), output);
		// A single enter switches on gravity, makes the body non-kinematic and the collider a
		// trigger, and hides the renderer.
		Assert.True(body.useGravity && !body.isKinematic && collider.isTrigger && !renderer.enabled);
	}

	static Rigidbody Body(string name, Vector3 position)
	{
		GameObject go = new GameObject(name);
		go.transform.position = position;
		go.AddComponent<Collider>();
		return go.AddComponent<Rigidbody>();
	}

	[Fact]
	public void ExplosionPushesOnlyLooseBodiesInItsRadius()
	{
		NewScene();
		Rigidbody near = Body("near", new Vector3(2f, 0f, 0f));
		Rigidbody far = Body("far", new Vector3(20f, 0f, 0f));
		Rigidbody fixedBody = Body("fixed", new Vector3(-2f, 0f, 0f));
		// A kinematic body lies inside the radius but must stay still.
		fixedBody.isKinematic = true;
		Place<M_AddExplosionForce>("bomb");
		GameRun.Frames(1);
		// The near body is pushed away along x and also upward.
		Assert.True(near.velocity.x > 0f && near.velocity.y > 0f);
		Assert.Equal(0f, far.velocity.magnitude);
		Assert.Equal(0f, fixedBody.velocity.magnitude);
	}

	[Fact]
	public void RagdollSpawnsItsEffectsAtTheBoneAndOnTheGroundThenGoes()
	{
		NewScene();
		GameObject ground = new GameObject("ground");
		ground.AddComponent<Collider>();
		ground.transform.position = new Vector3(5f, -1f, 0f);
		// The ground's y scale of 0.2 puts its top at -1 + 0.1 = -0.9, where the second effect is
		// expected.
		ground.transform.localScale = new Vector3(10f, 0.2f, 10f);
		GameObject ragdoll = new GameObject("ragdoll");
		ragdoll.transform.position = new Vector3(5f, 3f, 0f);
		// The bone is found by the name 1012. The first effect spawns at its height, y=2.
		GameObject bone = new GameObject("1012");
		bone.transform.parent = ragdoll.transform;
		bone.transform.position = new Vector3(5f, 2f, 0f);
		M_RagdollController controller = ragdoll.AddComponent<M_RagdollController>();
		controller.m_ForcePoint = ragdoll.AddComponent<Rigidbody>();
		controller.UpForce = 30;
		string output = GameRun.Capture(() => GameRun.Frames(80));
		Assert.Equal(Text("effect: common_18_repulse", "effect: common_18_repulse01"), output);
		Assert.Equal(2f, GameObject.Find("common_18_repulse(Clone)").transform.position.y, 3);
		Assert.Equal(-0.9f, GameObject.Find("common_18_repulse01(Clone)").transform.position.y, 3);
		// UpForce 30 leaves the force point moving upward, and within 80 frames the ragdoll object
		// is gone.
		Assert.True(controller.m_ForcePoint.velocity.y > 0f);
		Assert.Null(GameObject.Find("ragdoll"));
	}

	[Fact]
	public void HitEffectWithoutLifetimeGoesWhenItsAnimationEnds()
	{
		NewScene();
		Animation hit = Animated("hit", 2f, "burst");
		hit.clip = hit["burst"].clip;
		hit.Play();
		hit.transform.rotation = new Quaternion(0f, 0.7071068f, 0f, 0.7071068f);
		M_DestroyHitEffect effect = hit.gameObject.AddComponent<M_DestroyHitEffect>();
		effect.m_LifeTime = 0f;
		// The start offset (0,0,1), turned by the 90° y rotation, becomes (1,0,0), hence the
		// expected x of 1.
		effect.m_StartPosition = new Vector3(0f, 0f, 1f);
		GameRun.Frames(50);
		Assert.Equal(1f, hit.transform.position.x, 3);
		Assert.NotNull(GameObject.Find("hit"));
		// With lifetime 0, the effect survives 50 frames and is destroyed before 70, when its clip
		// ends.
		GameRun.Frames(20);
		Assert.Null(GameObject.Find("hit"));
	}

	[Fact]
	public void EmittersFollowTheIdleClip()
	{
		NewScene();
		Animation torch = Animated("torch", 2f, "idle");
		new GameObject("flame").AddComponent<ParticleEmitter>().transform.parent = torch.transform;
		torch.gameObject.AddComponent<ParticleEmitterContrller>();
		GameRun.Frames(1);
		string output = GameRun.Capture(() =>
		{
			torch.Play("idle");
			// Seventy frames run the idle clip out, and the child emitter stops. Replaying idle
			// starts it emitting again.
			GameRun.Frames(70);
			torch.Play("idle");
			GameRun.Frames(1);
		});
		Assert.Equal(Text("animation: torch plays idle", "effect: flame stops emitting", "animation: torch plays idle", "effect: flame emits"), output);
	}

	[Theory]
	[InlineData(0f, 1f)]
	[InlineData(45f, 0.482f)]
	[InlineData(90f, 0f)]
	public void CardFadesAsTheCameraLinesUpWithItsSide(float turn, float alpha)
	{
		NewScene();
		GameObject camera = new GameObject("Main Camera");
		camera.tag = "MainCamera";
		camera.AddComponent<Camera>();
		GameObject card = new GameObject("card");
		card.transform.position = new Vector3(0f, 3f, 5f);
		// The half-angle in radians builds a rotation of turn degrees about y. The card is fully
		// opaque at 0°, 0.482 at 45° and transparent at 90°.
		double half = turn * Math.PI / 360;
		card.transform.rotation = new Quaternion(0f, (float)Math.Sin(half), 0f, (float)Math.Cos(half));
		card.AddComponent<MeshRenderer>().material.SetColor("_TintColor", new Color(0.5f, 0.5f, 0.5f, 1f));
		card.AddComponent<AlphaWhenCameraVertical>();
		GameRun.Frames(1);
		Color color = card.renderer.material.GetColor("_TintColor");
		Assert.Equal(alpha, color.a, 3);
		// Only alpha changes; the tint's red stays at 0.5.
		Assert.Equal(0.5f, color.r);
	}

	[Fact]
	public void LookToolsTurnTowardTheirTarget()
	{
		NewScene();
		Transform target = new GameObject("target").transform;
		target.position = new Vector3(3f, 0f, 0f);
		LookTargetTool tool = Place<LookTargetTool>("tool");
		tool.m_Target = target;
		M_LookAtTarget looker = Place<M_LookAtTarget>("looker");
		looker.transform.position = new Vector3(3f, 0f, 4f);
		looker.setTarget(target);
		GameRun.Frames(1);
		Assert.Equal(1f, tool.transform.forward.x, 3);
		// The looker at (3,0,4) faces the target at (3,0,0), so its forward is -z.
		Assert.Equal(-1f, looker.transform.forward.z, 3);
	}

	[Fact]
	public void WindSettingsAreClampedIntoEveryChildMaterial()
	{
		NewScene();
		M_WindDirection wind = Place<M_WindDirection>("grass");
		GameObject blade = new GameObject("blade");
		blade.transform.parent = wind.transform;
		blade.AddComponent<MeshRenderer>();
		wind._WindForce = 3f;
		wind._WindX = -0.5f;
		GameRun.Frames(1);
		Material material = blade.renderer.material;
		// A wind force of 3 is clamped to 1.5, while -0.5 for _WindX is within range and kept.
		// _Speed comes out as 0.8, the component's own value.
		Assert.Equal(1.5f, material.GetFloat("_WindForce"));
		Assert.Equal(-0.5f, material.GetFloat("_WindX"));
		Assert.Equal(0.8f, material.GetFloat("_Speed"));
	}
}
