using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The base of every cutscene. A story's InitStories queues its steps by calling the members
/// below; the story then plays the queue in order in one coroutine. A wait step (Sleep, the Wait
/// family, a line that is read, a fight) holds the queue until its condition holds; a timed step
/// (a walk, a camera move, a fade, a motion) starts and the queue goes on while it runs. The last
/// step may hand over to the next story (PlayStory) or back to exploring; a story ends after its
/// last step and its object is destroyed, which is what GameTalk.IsPlayStoryEnd waits for.
/// The stage (cameras, roles, waypoints) lives in the map's scene, which is not rebuilt: a name
/// the scene lacks gets a blank object of that name. Nothing is drawn: each step the viewer would
/// see or hear prints one line.
/// </summary>
public abstract class M_StoryBase : MonoBehaviour
{
	/// <summary>A walk, a motion, a camera path or a movie whose length the data would give lasts this long (the clip and stage data are not in the first commit).</summary>
	const float MotionTime = 1f;

	/// <summary>The map the next story is staged on; GameTalk.PlayStory sets it before adding the story.</summary>
	public static int s_StageMapID;

	int m_MapID;
	readonly List<Func<IEnumerator>> m_Steps = new List<Func<IEnumerator>>();
	bool m_Ended;
	/// <summary>Where each role or object walks to and when it arrives.</summary>
	readonly Dictionary<string, KeyValuePair<string, float>> m_Moves = new Dictionary<string, KeyValuePair<string, float>>();
	/// <summary>When each motion ends, by "name:motion".</summary>
	readonly Dictionary<string, float> m_MotionEnds = new Dictionary<string, float>();
	/// <summary>When each camera's move, and each camera path, ends.</summary>
	readonly Dictionary<string, float> m_CameraEnds = new Dictionary<string, float>();
	float m_MovieEnd;
	int m_VoiceFrame;

	public M_StoryBase()
	{
	}

	protected abstract void InitStories();

	void Awake()
	{
		m_MapID = s_StageMapID;
		InitStories();
		StartCoroutine(PlayStories());
	}

	IEnumerator PlayStories()
	{
		for (int i = 0; i < m_Steps.Count && !m_Ended; i++)
		{
			IEnumerator wait = m_Steps[i]();
			if (wait != null)
				yield return wait;
		}
		if (!m_Ended)
			EndStory(string.Empty);
	}

	void EndStory(string how)
	{
		m_Ended = true;
		Show("story: " + GetType().Name + " ends" + how);
		Destroy(gameObject);
	}

	// Queueing.

	void Do(Action step)
	{
		m_Steps.Add(() =>
		{
			step();
			return null;
		});
	}

	void Wait(Func<IEnumerator> step)
	{
		m_Steps.Add(step);
	}

	static void Show(string line)
	{
		Console.Out.WriteLine(line);
	}

	static IEnumerator Until(Func<bool> done)
	{
		while (!done())
			yield return null;
	}

	static IEnumerator WaitSeconds(float seconds)
	{
		yield return new WaitForSeconds(seconds);
	}

	/// <summary>A line on screen is read in a frame, as a talk line is; then one frame more.</summary>
	static IEnumerator ReadLine()
	{
		int shown = Time.frameCount;
		while (Time.frameCount <= shown)
			yield return null;
		yield return null;
	}

	/// <summary>The stage object of that name; where the scene has none, a blank one.</summary>
	static GameObject FindStageObject(string name)
	{
		GameObject go = GameObject.Find(name);
		if (go == null)
			go = new GameObject(name);
		return go;
	}

	static string List(int[] ids)
	{
		return string.Join(", ", Array.ConvertAll(ids, id => id.ToString()));
	}

	// Stage state: positions on the stage objects, timings here.

	void Place(string name, string pointName)
	{
		FindStageObject(name).transform.position = FindStageObject(pointName).transform.position;
		m_Moves.Remove(name);
	}

	void StartMove(string name, string pointName, float seconds)
	{
		FindStageObject(name).transform.position = FindStageObject(pointName).transform.position;
		m_Moves[name] = new KeyValuePair<string, float>(pointName, Time.time + seconds);
	}

	IEnumerator WaitMove(string name, string pointName)
	{
		return Until(() =>
		{
			KeyValuePair<string, float> move;
			return !m_Moves.TryGetValue(name, out move) || move.Key != pointName || Time.time >= move.Value;
		});
	}

	/// <summary>Plays the motions one after another from now.</summary>
	void PlayMotions(string name, int[] motionIds)
	{
		for (int i = 0; i < motionIds.Length; i++)
			m_MotionEnds[name + ":" + motionIds[i]] = Time.time + (i + 1) * MotionTime;
	}

	IEnumerator WaitMotion(string name, int motionId)
	{
		return Until(() =>
		{
			float end;
			return !m_MotionEnds.TryGetValue(name + ":" + motionId, out end) || Time.time >= end;
		});
	}

	IEnumerator PlayWaitPlay(string name, int motionId, int thenMotionId)
	{
		Show(name + " plays motion " + motionId + ", then " + thenMotionId);
		PlayMotions(name, new int[] { motionId });
		yield return WaitMotion(name, motionId);
		PlayMotions(name, new int[] { thenMotionId });
	}

	IEnumerator WaitCamera(string cameraOrPath)
	{
		return Until(() =>
		{
			float end;
			return !m_CameraEnds.TryGetValue(cameraOrPath, out end) || Time.time >= end;
		});
	}

	/// <summary>The speaker is the number of the speaking Role_N, named as in a talk; its sign is a display flag no code explains.</summary>
	static string Speaker(int speaker)
	{
		return GameTalk.GetRoleName(Math.Abs(speaker)) + "(" + speaker + ")";
	}

	// Flow.

	protected void Sleep(float seconds)
	{
		Wait(() => WaitSeconds(seconds));
	}

	protected void WaitAnyKey()
	{
		Wait(ReadLine);
	}

	protected void BackWaitAnyKey()
	{
		Wait(ReadLine);
	}

	// Camera and screen.

	protected void CameraEnable(string cameraName)
	{
		Do(() => Show("camera: " + cameraName));
	}

	/// <summary>Two calls give no time; none shows, so the move is a cut.</summary>
	protected void MoveCamera(string cameraName, string pointName, float seconds = 0f)
	{
		Do(() =>
		{
			Show("camera: " + cameraName + " moves to " + pointName + " over " + seconds + " s");
			FindStageObject(cameraName).transform.position = FindStageObject(pointName).transform.position;
			m_CameraEnds[cameraName] = Time.time + seconds;
		});
	}

	/// <summary>Moves the camera by an offset.</summary>
	protected void MoveCamera(string cameraName, int mode, float x, float y, float z, float seconds)
	{
		Do(() =>
		{
			Show("camera: " + cameraName + " moves by " + new Vector3(x, y, z) + " over " + seconds + " s");
			Transform camera = FindStageObject(cameraName).transform;
			Vector3 from = camera.position;
			camera.position = new Vector3(from.x + x, from.y + y, from.z + z);
			m_CameraEnds[cameraName] = Time.time + seconds;
		});
	}

	protected void MoveCameraAndLookAtTarget(string cameraName, string pointName, string targetName, float seconds)
	{
		Do(() =>
		{
			Show("camera: " + cameraName + " moves to " + pointName + " over " + seconds + " s, looking at " + targetName);
			FindStageObject(cameraName).transform.position = FindStageObject(pointName).transform.position;
			m_CameraEnds[cameraName] = Time.time + seconds;
		});
	}

	protected void Wait_Camera_Stop(string cameraName)
	{
		Wait(() => WaitCamera(cameraName));
	}

	protected void TeleportCamera(string cameraName, string pointName)
	{
		Do(() =>
		{
			Show("camera: " + cameraName + " jumps to " + pointName);
			FindStageObject(cameraName).transform.position = FindStageObject(pointName).transform.position;
			m_CameraEnds.Remove(cameraName);
		});
	}

	protected void CameraStartToLookAtPoint(string cameraName, string pointName)
	{
		Do(() => GameTalk.SetCameraLookAt(cameraName, pointName));
	}

	protected void CameraStartToLookAtObject(string cameraName, string objectName)
	{
		Do(() => GameTalk.SetCameraLookAt(cameraName, objectName));
	}

	/// <summary>Alpha 1 is black, 0 clear; the fade runs on while the next steps go on.</summary>
	protected void CameraFadeTo(float alpha, float seconds)
	{
		Do(() => CameraControlSystem.FadeTo(alpha, seconds));
	}

	protected void CameraCrossFade(string fromCamera, string toCamera, float seconds)
	{
		Do(() => Show("camera: " + fromCamera + " dissolves to " + toCamera + " over " + seconds + " s"));
	}

	protected void CameraRotateAroundReferencePoint(string cameraName, string pointName, float angle, float speed)
	{
		Do(() => Show("camera: " + cameraName + " turns " + angle + " around " + pointName));
	}

	protected void CameraRotateAround(string cameraName, string objectName, float angle, float speed)
	{
		Do(() => Show("camera: " + cameraName + " turns " + angle + " around " + objectName));
	}

	protected void RotateCameraUp(string cameraName, float angle, float speed)
	{
		Do(() => Show("camera: " + cameraName + " tilts up " + angle));
	}

	protected void RotateCameraDown(string cameraName, float angle, float speed)
	{
		Do(() => Show("camera: " + cameraName + " tilts down " + angle));
	}

	protected void Camera_MovePath(string cameraName, string pathName)
	{
		Do(() =>
		{
			Show("camera: " + cameraName + " follows " + pathName);
			m_CameraEnds[pathName] = Time.time + MotionTime;
		});
	}

	protected void Wait_Camera_MovePath(string pathName)
	{
		Wait(() => WaitCamera(pathName));
	}

	protected void CameraShake(string cameraName, float x, float y, float z, float seconds)
	{
		Do(() => Show("camera: " + cameraName + " shakes for " + seconds + " s"));
	}

	// Characters.

	protected void EnableCharacter(string roleName)
	{
		Do(() => Show(roleName + " appears"));
	}

	/// <summary>A walk still going is cut off.</summary>
	protected void DisableCharacter(string roleName)
	{
		Do(() =>
		{
			Show(roleName + " disappears");
			m_Moves.Remove(roleName);
		});
	}

	protected void CharacterTeleport(string roleName, string pointName)
	{
		Do(() =>
		{
			Show(roleName + " stands at " + pointName);
			Place(roleName, pointName);
		});
	}

	/// <summary>Walks (motion 5) or runs (6); the values a shorter call leaves out are not shown, the commonest ones passed are taken.</summary>
	protected void CharacterMove(string roleName, string pointName, int moveMotion = SPEED.WALK, float speed = 0.5f, int endMotion = 1, bool flag = false)
	{
		Do(() =>
		{
			Show(roleName + " moves to " + pointName + " (motion " + moveMotion + ")");
			StartMove(roleName, pointName, MotionTime);
		});
	}

	protected void WaitCharacterMove(string roleName, string pointName)
	{
		Wait(() => WaitMove(roleName, pointName));
	}

	protected void CharacterMoveAndWait(string roleName, string pointName, int moveMotion = SPEED.WALK, float speed = 0.5f)
	{
		CharacterMove(roleName, pointName, moveMotion, speed);
		WaitCharacterMove(roleName, pointName);
	}

	/// <summary>No time given is a turn at once.</summary>
	protected void CharacterRotateToCharacter(string roleName, string targetRole, float seconds = 0f)
	{
		Do(() => Show(roleName + " turns to " + targetRole));
	}

	protected void CharacterRotateToCharacterMacro(string roleName, string targetRole, float seconds = 0.5f, int turnMotion = 5)
	{
		Do(() =>
		{
			Show(roleName + " turns to " + targetRole + " (motion " + turnMotion + ")");
			PlayMotions(roleName, new int[] { turnMotion });
		});
	}

	protected void CharacterRotateToCharacterAndWait(string roleName, string targetRole, float seconds = 0f, int turnMotion = 5, int endMotion = 1)
	{
		CharacterRotateToCharacter(roleName, targetRole, seconds);
		Sleep(seconds);
	}

	protected void CharacterRotateToAngle(string roleName, float angle, float seconds = 0f)
	{
		Do(() => Show(roleName + " turns to " + angle));
	}

	protected void CharacterRotateToAngleMacro(string roleName, float angle, float seconds = 0.5f, int turnMotion = 5)
	{
		Do(() =>
		{
			Show(roleName + " turns to " + angle + " (motion " + turnMotion + ")");
			PlayMotions(roleName, new int[] { turnMotion });
		});
	}

	protected void CharacterRotate(string roleName, string pointName, float seconds)
	{
		Do(() => Show(roleName + " turns to " + pointName));
	}

	protected void Character_Look_Character(string roleName, string targetRole)
	{
		Do(() => Show(roleName + " looks at " + targetRole));
	}

	protected void Character_Look_StoryObject(string roleName, string objectName)
	{
		Do(() => Show(roleName + " looks at " + objectName));
	}

	protected void Character_Look_Point(string roleName, string pointName)
	{
		Do(() => Show(roleName + " looks at " + pointName));
	}

	/// <summary>Mode 0 turns the head back; the turn's time and hold a shorter call leaves out are not shown, the commonest ones passed are taken.</summary>
	protected void Character_TurnHead(string roleName, int mode = 0, float seconds = 0.4f, float hold = 4f)
	{
		Do(() => Show(roleName + " turns its head (" + mode + ")"));
	}

	protected void Character_TurnHead_Off(string roleName)
	{
		Do(() => Show(roleName + " stops turning its head"));
	}

	protected void DisableCharacterHairLight(string roleName)
	{
		Do(() => Show(roleName + " hair light off"));
	}

	protected void EnableCharacterHairLight(string roleName)
	{
		Do(() => Show(roleName + " hair light on"));
	}

	protected void Character_Show_Weapon(string roleName)
	{
		Do(() => Show(roleName + " shows the weapon"));
	}

	protected void Character_Hide_Weapon(string roleName)
	{
		Do(() => Show(roleName + " hides the weapon"));
	}

	protected void Character_Show_Item(string roleName, int itemId, string node)
	{
		Do(() => Show(roleName + " shows item " + itemId + " on " + node));
	}

	protected void Character_Hide_Item(string roleName, int itemId, string node)
	{
		Do(() => Show(roleName + " hides item " + itemId + " on " + node));
	}

	// Characters' motions.

	protected void CharacterPlayAnimation(string roleName, int motionId)
	{
		Do(() =>
		{
			Show(roleName + " plays motion " + motionId);
			PlayMotions(roleName, new int[] { motionId });
		});
	}

	protected void CharacterPlayAnimationLoop(string roleName, int motionId)
	{
		Do(() => Show(roleName + " loops motion " + motionId));
	}

	protected void CharacterPlayAnimationClampForever(string roleName, int motionId)
	{
		Do(() =>
		{
			Show(roleName + " plays motion " + motionId + " and holds it");
			PlayMotions(roleName, new int[] { motionId });
		});
	}

	protected void Character_PlayAnimation_Queued_Macro(string roleName, params int[] motionIds)
	{
		Do(() =>
		{
			Show(roleName + " plays motions " + List(motionIds));
			PlayMotions(roleName, motionIds);
		});
	}

	protected void Character_PlayAnimation_Wait_PlayAnimation_Macro(string roleName, int motionId, int thenMotionId = 1)
	{
		Wait(() => PlayWaitPlay(roleName, motionId, thenMotionId));
	}

	protected void WaitCharacterAnimationStop(string roleName, int motionId)
	{
		Wait(() => WaitMotion(roleName, motionId));
	}

	// Faces: upper ids are eyes and brows, lower ids the mouth. A queued face's time a shorter call leaves out is not shown; the commonest one passed is taken.

	protected void Character_PlayExpression_Macro(string roleName, params int[] faceIds)
	{
		Do(() => Show(roleName + " face " + List(faceIds)));
	}

	protected void Character_PlayExpression_Up(string roleName, int faceId)
	{
		Do(() => Show(roleName + " face up " + faceId));
	}

	protected void Character_PlayExpression_Down(string roleName, int faceId)
	{
		Do(() => Show(roleName + " face down " + faceId));
	}

	protected void Character_PlayExpression_Up_Queued(string roleName, int faceId, int backFaceId, float seconds = 3f)
	{
		Do(() => Show(roleName + " face up " + faceId + " for " + seconds + " s, then " + backFaceId));
	}

	protected void Character_PlayExpression_Down_Queued(string roleName, int faceId, int backFaceId, float seconds = 3f)
	{
		Do(() => Show(roleName + " face down " + faceId + " for " + seconds + " s, then " + backFaceId));
	}

	// Story objects: props, the pet, look targets. Nothing is drawn, so most of their steps are the characters' own.

	protected void StoryObject_Enable(string objectName)
	{
		EnableCharacter(objectName);
	}

	protected void StoryObject_Disable(string objectName)
	{
		DisableCharacter(objectName);
	}

	protected void StoryObject_Teleport(string objectName, string pointName)
	{
		CharacterTeleport(objectName, pointName);
	}

	protected void StoryObject_Move(string objectName, string pointName, float seconds)
	{
		Do(() =>
		{
			Show(objectName + " moves to " + pointName + " over " + seconds + " s");
			StartMove(objectName, pointName, seconds);
		});
	}

	protected void StoryObject_Move_PlayAnim(string objectName, string pointName, int motionId, float speed, bool flag = false)
	{
		CharacterMove(objectName, pointName, motionId, speed, 1, flag);
	}

	protected void StoryObject_Move_PlayAnim_Wait(string objectName, string pointName, int motionId, float speed)
	{
		CharacterMoveAndWait(objectName, pointName, motionId, speed);
	}

	protected void Wait_StoryObject_Move(string objectName, string pointName)
	{
		WaitCharacterMove(objectName, pointName);
	}

	protected void StoryObject_PlayAnim(string objectName, int motionId)
	{
		CharacterPlayAnimation(objectName, motionId);
	}

	protected void StoryObject_PlayAnim_Loop(string objectName, int motionId)
	{
		CharacterPlayAnimationLoop(objectName, motionId);
	}

	protected void StoryObject_PlayAnimation_Queued_Macro(string objectName, params int[] motionIds)
	{
		Character_PlayAnimation_Queued_Macro(objectName, motionIds);
	}

	protected void StoryObject_PlayAnimation_Wait_PlayAnimation_Macro(string objectName, int motionId, int thenMotionId = 1)
	{
		Character_PlayAnimation_Wait_PlayAnimation_Macro(objectName, motionId, thenMotionId);
	}

	protected void StoryObject_PlayAnimation_Wait_Macro(string objectName, int motionId)
	{
		StoryObject_PlayAnim(objectName, motionId);
		Wait_StoryObject_AnimationStop(objectName, motionId);
	}

	protected void Wait_StoryObject_AnimationStop(string objectName, int motionId)
	{
		WaitCharacterAnimationStop(objectName, motionId);
	}

	protected void StoryObject_Look_Character(string objectName, string targetRole)
	{
		Character_Look_Character(objectName, targetRole);
	}

	protected void StoryObject_TurnHead(string objectName, int mode = 0, float seconds = 0.4f, float hold = 4f)
	{
		Character_TurnHead(objectName, mode, seconds, hold);
	}

	protected void StoryObject_RotateTo_Angle(string objectName, float angle, float seconds = 0f)
	{
		CharacterRotateToAngle(objectName, angle, seconds);
	}

	protected void StoryObject_RotateTo_Character(string objectName, string targetRole, float seconds = 0f)
	{
		CharacterRotateToCharacter(objectName, targetRole, seconds);
	}

	protected void StoryObject_RotateTo_Point(string objectName, string pointName, float seconds)
	{
		CharacterRotate(objectName, pointName, seconds);
	}

	// The map's own objects and light.

	protected void ChangeAmbientLight(int r, int g, int b)
	{
		Do(() => Show("light: " + r + ", " + g + ", " + b));
	}

	/// <summary>Hides (or with false shows again) a numbered object of the exploring map while the story stands in for it.</summary>
	protected void HideSceneObject(int sceneObjectId, bool hide = true)
	{
		Do(() => Show("scene object " + sceneObjectId + (hide ? " hidden" : " shown")));
	}

	protected void PlaySceneObjectAnimation(string objectName, int motionId)
	{
		Do(() => Show(objectName + " plays motion " + motionId));
	}

	// Effects.

	static string EffectOn(int effectId, string where, string bone)
	{
		return "effect " + effectId + " on " + where + (string.IsNullOrEmpty(bone) ? string.Empty : " at " + bone);
	}

	protected void CreateEffect_Character(string roleName, int effectId, string bone = "")
	{
		Do(() => Show(EffectOn(effectId, roleName, bone)));
	}

	protected void DestroyEffect_Character(string roleName, int effectId, string bone = "")
	{
		Do(() => Show(EffectOn(effectId, roleName, bone) + " ends"));
	}

	protected void CreateEffect_StoryObject(string objectName, int effectId, string bone = "")
	{
		CreateEffect_Character(objectName, effectId, bone);
	}

	protected void DestroyEffect_StoryObject(string objectName, int effectId, string bone = "")
	{
		DestroyEffect_Character(objectName, effectId, bone);
	}

	protected void CreateEffect_Point(string pointName, int effectId)
	{
		Do(() => Show(EffectOn(effectId, pointName, null)));
	}

	protected void DestroyEffect_Point(string pointName, int effectId)
	{
		Do(() => Show(EffectOn(effectId, pointName, null) + " ends"));
	}

	// Subtitles and voice-over.

	IEnumerator ShowAndRead(string line)
	{
		Show(line);
		return ReadLine();
	}

	/// <summary>A spoken line, held until it is read.</summary>
	protected void ShowSubtitleMacro(int speaker, int textId)
	{
		Wait(() => ShowAndRead(Speaker(speaker) + ": " + GameTalk.TextID(textId)));
	}

	protected void ShowSubtitleMacro(int speaker, string text)
	{
		Wait(() => ShowAndRead(Speaker(speaker) + ": " + GameDataDB.TransStringByLanguageType(text)));
	}

	/// <summary>A line left up, not waited for: WaitAnyKey waits for it.</summary>
	protected void ShowSubtitle(int speaker, int textId)
	{
		Do(() => Show(Speaker(speaker) + ": " + GameTalk.TextID(textId)));
	}

	protected void ShowSubtitle(int speaker, string text)
	{
		Do(() => Show(Speaker(speaker) + ": " + GameDataDB.TransStringByLanguageType(text)));
	}

	/// <summary>Nothing is drawn, so taking a line down shows nothing.</summary>
	protected void HideSubtitle()
	{
	}

	/// <summary>Lines are read in a frame whatever their speed.</summary>
	protected void SetSubtitleSpeed(float speed)
	{
	}

	/// <summary>A gesture and a line: the motions are queued and the line is held until read.</summary>
	protected void Character_PlayAnimationQueued_Subtitle_Macro(string roleName, int motionId, int thenMotionId, int speaker, int textId)
	{
		Character_PlayAnimation_Queued_Macro(roleName, motionId, thenMotionId);
		ShowSubtitleMacro(speaker, textId);
	}

	/// <summary>The first motion ends before the line.</summary>
	protected void Character_PlayAnimation_Wait_Subtitle_Macro(string roleName, int motionId, int thenMotionId, int speaker, int textId)
	{
		Character_PlayAnimation_Wait_PlayAnimation_Macro(roleName, motionId, thenMotionId);
		ShowSubtitleMacro(speaker, textId);
	}

	/// <summary>A caption in the middle of the screen, held until read.</summary>
	protected void ShowFullScreenSubtitleMacro(int textId, int a = 2, int b = 2)
	{
		Wait(() => ShowAndRead("caption: " + GameTalk.TextID(textId)));
	}

	protected void ShowFullScreenSubtitleMacro(string text, int a = 2, int b = 2)
	{
		Wait(() => ShowAndRead("caption: " + GameDataDB.TransStringByLanguageType(text)));
	}

	/// <summary>A caption left up until HideFullScreenSubtitle.</summary>
	protected void ShowFullScreenSubtitle(int textId, int a, int b)
	{
		Do(() => Show("caption: " + GameTalk.TextID(textId)));
	}

	protected void HideFullScreenSubtitle()
	{
	}

	/// <summary>A voice-over line, not waited for: Wait_OS waits until it is heard.</summary>
	protected void Play_OS(int textId, float volume)
	{
		Do(() =>
		{
			Show("voice-over: " + GameTalk.TextID(textId));
			m_VoiceFrame = Time.frameCount;
		});
	}

	protected void Wait_OS()
	{
		Wait(() => Until(() => Time.frameCount > m_VoiceFrame + 1));
	}

	protected void ShowSystemMsg(string text)
	{
		Wait(() => GameTalk.ShowSystemMsg(text));
	}

	// Music and sound.

	/// <summary>Two tracks (the first, then the one that follows); a shorter call leaves out values no code shows: no second track, and the commonest ones passed.</summary>
	protected void Story_Music(int musicId, int nextMusicId = 0, int loopType = 2, int crossType = 0, float f1 = 0f, float f2 = 1f)
	{
		Do(() => GameTalk.PlayMusic(musicId, nextMusicId, loopType));
	}

	protected void Story_Music_Off(int mode = 1, float fadeSeconds = 0f)
	{
		Do(() => Show("music: off"));
	}

	protected void Fade_Story_Music(float volume, float seconds)
	{
		Do(() => Show("music: fades to " + volume + " over " + seconds + " s"));
	}

	protected void Map_Music_Off(float fadeSeconds)
	{
		Do(() => Show("music: map music off"));
	}

	/// <summary>The music the map plays once exploring goes on.</summary>
	protected void Change_Map_Music(int mapId, int musicId, int nextMusicId, int loopType)
	{
		Do(() => Show("music: map " + mapId + " will play " + musicId + "/" + nextMusicId));
	}

	protected void Scene_Sound(int soundId, int flag, float volume)
	{
		Do(() => Show("sound: ambient " + soundId));
	}

	protected void Scene_Sound_Off(int flag)
	{
		Do(() => Show("sound: ambient off"));
	}

	protected void Fade_Scene_Sound(float volume, float seconds)
	{
		Do(() => Show("sound: ambient fades to " + volume + " over " + seconds + " s"));
	}

	protected void Play_SoundEffect(int soundId, int count = 1)
	{
		Do(() => GameTalk.PlaySound(soundId, count));
	}

	protected void Play_SoundEffect_Loop(int soundId)
	{
		Do(() => Show("sound: " + soundId + " looping"));
	}

	protected void Stop_SoundEffect(int soundId)
	{
		Do(() => Show("sound: " + soundId + " stops"));
	}

	// Movies.

	protected void PLay_Movie(int movieId)
	{
		Do(() =>
		{
			Show("movie: " + movieId);
			m_MovieEnd = Time.time + MotionTime;
		});
	}

	protected void WaitMovieStop()
	{
		Wait(() => Until(() => Time.time >= m_MovieEnd));
	}

	protected void Stop_Movie()
	{
		Do(() => Show("movie: closed"));
	}

	// Fights and the story's end.

	/// <summary>The party list before a fight: its screen is the battle system's, which prints what opens.</summary>
	protected void ShowFightList(int a = 0, int b = 0, int c = 0)
	{
		Do(() => Show("fight list opens"));
	}

	protected void WaitFightListClose()
	{
		Wait(ReadLine);
	}

	IEnumerator FightAndWait(int fightId)
	{
		yield return GameTalk.CallFight(fightId);
		yield return GameTalk.WaitFightOver();
	}

	protected void Fight(int fightId)
	{
		Wait(() => FightAndWait(fightId));
	}

	/// <summary>Ends this story and hands over to the story of that name, staged on that map.</summary>
	protected void PlayStory(int mapId, string storyName)
	{
		Do(() =>
		{
			EndStory(string.Empty);
			GameTalk.PlayStory(mapId, storyName);
		});
	}

	/// <summary>Ends the story; exploring goes on where the player is.</summary>
	protected void BackToExplore()
	{
		Do(() => ExploreAgain());
	}

	/// <summary>Ending back to exploring gives the player control again (callers lock it again where they go on talking).</summary>
	void ExploreAgain()
	{
		EndStory(", back to exploring");
		GameTalk.StartTalk(false);
	}

	/// <summary>Ends the story, exploring the story's map from this point.</summary>
	protected void BackToExplore(float x, float y, float z, float dir)
	{
		Do(() =>
		{
			ExploreAgain();
			GameTalk.ChangeRoleMap(GameTalk.PLAYER, m_MapID, x, y, z, dir);
		});
	}

	/// <summary>Ends the story, exploring that map from that point.</summary>
	protected void ChangeMapToExplore(int mapId, float x, float y, float z, float dir)
	{
		Do(() =>
		{
			ExploreAgain();
			GameTalk.ChangeMap(mapId, x, y, z, dir);
		});
	}
}
