/*
 * Plays one scripted cutscene as a fixed, straight-line run of calls to helpers inherited from
 * M_StoryBase, all made inside the InitStories override. It first sets the lighting, the music and
 * a fade, then enables the cast and gives each member a starting animation and expression. After
 * that it steps through a series of shots. Each shot opens by enabling or cross-fading to a named
 * camera, and in it characters walk, teleport, turn, look at one another and speak subtitles.
 * There is no branching and no field, so correctness rests on call order and on the role, camera,
 * point and bone strings matching objects in the scene. Every character effect created here is
 * later destroyed with the same role, id and bone string, and the run ends with a fade call,
 * Story_Music_Off and BackToExplore.
 */
using UnityEngine;

/// <summary>
/// The class declares no members of its own beyond this override, so every unqualified call below
/// resolves to an inherited helper, and changing the scene means editing this sequence.
/// </summary>
public class ME41006 : M_StoryBase {
	/// <summary>
	/// Steps execute in written order; Sleep, WaitCharacterMove, WaitCharacterAnimationStop and
	/// WaitAnyKey are the explicit pauses, so moving a call across one of them changes what happens
	/// at the same time.
	/// </summary>
	protected override void InitStories ()
	{
		// Lighting, music and CameraFadeTo(1, 0) are set before any camera or character is
		// enabled; the reverse call, CameraFadeTo(0, 1), comes only after the whole cast is
		// enabled, posed and sent walking.
		ChangeAmbientLight(63, 82, 110);
		Story_Music(189, 100, 2, 0, 0.000f, 1.000f);
		CameraFadeTo(1.000f, 0.000f);
		CameraEnable("Camera_1");
		// Every role that is later animated, moved or teleported is enabled in this block;
		// Role_473 is the exception and is enabled further down through StoryObject_Enable
		// instead.
		EnableCharacter("Role_1");
		EnableCharacter("Role_3");
		EnableCharacter("Role_4");
		EnableCharacter("Role_63");
		EnableCharacter("Role_238");
		EnableCharacter("Role_239");
		EnableCharacter("Role_240");
		EnableCharacter("Role_241");
		EnableCharacter("Role_242");
		// Role_239 to Role_242 share animation 194, which is also the last argument of each of
		// their CharacterMove calls. Role_238 likewise starts on 1 and passes 1 there.
		CharacterPlayAnimation("Role_1", 108);
		CharacterPlayAnimation("Role_3", 108);
		CharacterPlayAnimation("Role_4", 32);
		CharacterPlayAnimation("Role_238", 1);
		CharacterPlayAnimation("Role_239", 194);
		CharacterPlayAnimation("Role_240", 194);
		CharacterPlayAnimation("Role_241", 194);
		CharacterPlayAnimation("Role_242", 194);
		CharacterPlayAnimation("Role_63", 483);		
		// Most roles start on the expression pair (918, 922); Role_63 starts on (903, 904).
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayExpression_Macro("Role_3", 918, 922);
		Character_PlayExpression_Macro("Role_4", 918, 922);
		Character_PlayExpression_Macro("Role_63", 903, 904);
		Character_PlayExpression_Macro("Role_238", 918, 922);
		Character_PlayExpression_Macro("Role_239", 918, 922);
		Character_PlayExpression_Macro("Role_240", 918, 922);
		Character_PlayExpression_Macro("Role_241", 918, 922);
		Character_PlayExpression_Macro("Role_242", 918, 922);
		// These weapons stay shown until the Character_Hide_Weapon calls just before Role_1's
		// gesture sequence with animation 56.
		Character_Show_Weapon("Role_1");
		Character_Show_Weapon("Role_3");
		// Each target string here is repeated by a WaitCharacterMove call below, so renaming a
		// point means changing both calls. Role_238 passes 5 as its third value where the other
		// four pass 195.
		CharacterMove("Role_238", "R238p2", 5, 1f, 1);
		CharacterMove("Role_239", "R239p2", 195, 1f, 194);
		CharacterMove("Role_240", "R240p2", 195, 1f, 194);
		CharacterMove("Role_241", "R241p2", 195, 1f, 194);
		CharacterMove("Role_242", "R242p2", 195, 1f, 194);
		MoveCamera("Camera_1", "C1p2", 15f);
		// This call takes the same values as the opening fade with the two arguments swapped. The
		// Sleep and the five waits that follow hold the script until every walker has reached its
		// point.
		CameraFadeTo(0.000f, 1.000f);
		Sleep(1.000f);
		WaitCharacterMove("Role_238", "R238p2");
		WaitCharacterMove("Role_239", "R239p2");
		WaitCharacterMove("Role_240", "R240p2");
		WaitCharacterMove("Role_241", "R241p2");
		WaitCharacterMove("Role_242", "R242p2");
		// Once the group has arrived, all five look at Role_1 before Role_238 speaks.
		Character_Look_Character("Role_238", "Role_1");
		Character_Look_Character("Role_239", "Role_1");
		Character_Look_Character("Role_240", "Role_1");
		Character_Look_Character("Role_241", "Role_1");
		Character_Look_Character("Role_242", "Role_1");
		
		// Most spoken subtitles below follow this shape: Character_PlayExpression_Down_Queued for
		// the speaker, then ShowSubtitleMacro with the number from that speaker's role name (238
		// for Role_238), and usually a Character_PlayExpression_Macro on the same role afterwards.
		// Subtitle ids rise in order through the scene, starting at 42177.
		Character_PlayExpression_Down_Queued("Role_238", 945, 944, 3f);
		ShowSubtitleMacro(238, 42177);
		
		Character_PlayExpression_Down_Queued("Role_238", 945, 922, 3f);
		ShowSubtitleMacro(238, 42178);
		Character_PlayExpression_Macro("Role_238", 918, 922);
		// This second walk passes 1.5f instead of 1f. No WaitCharacterMove follows it; only
		// Sleep(1f) passes before the next camera.
		CharacterMove("Role_238", "R238p3", 6, 1.5f, 1);
		CharacterMove("Role_239", "R239p3", 195, 1.5f, 194);
		CharacterMove("Role_240", "R240p3", 195, 1.5f, 194);
		CharacterMove("Role_241", "R241p3", 195, 1.5f, 194);
		CharacterMove("Role_242", "R242p3", 195, 1.5f, 194);
		Sleep(1f);	
		Character_Look_Character("Role_1", "Role_238");
		Character_Look_Character("Role_3", "Role_238");
		Character_Look_Character("Role_4", "Role_238");
		// Role_4 queues animation 40 where Role_1 and Role_3 queue 109; all three queue back to 1.
		Character_PlayAnimation_Queued_Macro("Role_1", 109, 1);
		Character_PlayAnimation_Queued_Macro("Role_3", 109, 1);
		Character_PlayAnimation_Queued_Macro("Role_4", 40, 1);
		
		// In every shot that calls both, CameraStartToLookAtPoint comes before MoveCamera:
		// Camera_2, Camera_4-1, Camera_5, Camera_8, Camera_11 and Camera_20.
		CameraEnable("Camera_2");
		CameraStartToLookAtPoint("Camera_2", "C2T1");
		MoveCamera("Camera_2", "C2p2", 25f);
		
		Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
		ShowSubtitleMacro(1, 42179);
		Character_PlayExpression_Macro("Role_1", 918, 913);
		
		// The music switches to (171, 171). The Story_Music call made after the effect burst goes
		// back to the opening values (189, 100).
		Story_Music(171, 171, 2, 0, 0.000f, 1.000f);
		// Role_238 looks at Role_63 only for the duration of this subtitle, then its gaze returns
		// to Role_1.
		Character_Look_Character("Role_238", "Role_63");
		Character_PlayExpression_Down_Queued("Role_238", 905, 904, 3f);
		ShowSubtitleMacro(238, 42180);
		Character_PlayExpression_Macro("Role_238", 918, 904);
		Character_Look_Character("Role_238", "Role_1");


		// Role_1's gesture run is built from queued pairs: 56 returning to 1, then 16 with 17,
		// closed by 18 returning to 1.
		Character_Hide_Weapon("Role_1");
		Character_Hide_Weapon("Role_3");
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 42181);
		Character_PlayAnimation_Queued_Macro("Role_1", 16, 17);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 42182);
		Character_PlayExpression_Macro("Role_1", 918, 904);
		Character_PlayAnimation_Queued_Macro("Role_1", 18, 1);

		Character_PlayAnimation_Queued_Macro("Role_238", 56, 1);
		Character_PlayExpression_Down_Queued("Role_238", 905, 904, 3f);
		ShowSubtitleMacro(238, 42183);
		Character_PlayExpression_Macro("Role_238", 918, 904);
		// The four speakers are teleported to new points and turned toward one another for the
		// Camera_3 cut. Every CharacterRotateToCharacter call in this script passes 0f, while the
		// Macro form below passes 0.5f and 5.
		CharacterTeleport("Role_1", "R1p1-1");
		CharacterTeleport("Role_3", "R3p1-1");
		CharacterTeleport("Role_4", "R4p1-1");
		CharacterTeleport("Role_238", "R238p3-1");
		CharacterRotateToCharacter("Role_1", "Role_238", 0f);
		CharacterRotateToCharacter("Role_3", "Role_238", 0f);
		CharacterRotateToCharacter("Role_4", "Role_238", 0f);
		CharacterRotateToCharacter("Role_238", "Role_1", 0f);
		
		CameraEnable("Camera_3");
		MoveCamera("Camera_3", "C3p2", 25f);
		
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 42184);
		Character_PlayAnimation_Queued_Macro("Role_1", 16, 17);
		
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
		ShowSubtitleMacro(1, 42185);
		Character_PlayExpression_Macro("Role_1", 918, 925);
		Character_PlayAnimation_Queued_Macro("Role_1", 18, 1);

		// Queued animation 52 with 53 opens a gesture and 54 returning to 1 closes it after the
		// subtitle. Role_1 and Role_63 use the same bracket further down.
		Character_PlayAnimation_Queued_Macro("Role_238", 52, 53);
		Character_PlayExpression_Up_Queued("Role_238", 919, 918, 0.3f);
		Character_PlayExpression_Macro("Role_238", 918, 904);
		ShowSubtitleMacro(238, 42186);
		Character_PlayExpression_Macro("Role_238", 918, 904);		
		Character_PlayAnimation_Queued_Macro("Role_238", 54, 1);

		// Camera_4 is enabled without MoveCamera. Here Role_63 speaks after an Up_Queued
		// expression rather than a Down_Queued one, and its animation 484 is queued after the
		// subtitle.
		CameraEnable("Camera_4");
		Character_PlayExpression_Up_Queued("Role_63", 902, 901, 3f);
		ShowSubtitleMacro(63, 42187);
		Character_PlayAnimation_Queued_Macro("Role_63", 484, 1);
		// After the pause the group is teleported to new points, and the eight other roles turn
		// and look toward Role_63. Role_63 itself is teleported but is not turned until its
		// animation has stopped.
		Sleep(0.5f);
		CharacterTeleport("Role_1", "R1p2");
		CharacterTeleport("Role_3", "R3p2");
		CharacterTeleport("Role_4", "R4p2");
		CharacterTeleport("Role_63", "R63p2");
		CharacterRotateToCharacter("Role_238", "Role_63", 0f);
		CharacterRotateToCharacter("Role_239", "Role_63", 0f);
		CharacterRotateToCharacter("Role_240", "Role_63", 0f);
		CharacterRotateToCharacter("Role_241", "Role_63", 0f);
		CharacterRotateToCharacter("Role_242", "Role_63", 0f);
		CharacterRotateToCharacter("Role_1", "Role_63", 0f);
		CharacterRotateToCharacter("Role_3", "Role_63", 0f);
		CharacterRotateToCharacter("Role_4", "Role_63", 0f);
		Character_Look_Character("Role_1", "Role_63");
		Character_Look_Character("Role_3", "Role_63");
		Character_Look_Character("Role_4", "Role_63");
		Character_Look_Character("Role_238", "Role_63");
		Character_Look_Character("Role_239", "Role_63");
		Character_Look_Character("Role_240", "Role_63");
		Character_Look_Character("Role_241", "Role_63");
		Character_Look_Character("Role_242", "Role_63");
		
		CameraEnable("Camera_4-1");
		CameraStartToLookAtPoint("Camera_4-1", "C4-1T1");
		MoveCamera("Camera_4-1", "C4-1p2", 25f);
		// This waits on the same id, 484, that was queued for Role_63 above, so the two ids have
		// to be kept in step.
		WaitCharacterAnimationStop("Role_63", 484);
		CharacterRotateToCharacterMacro("Role_63", "Role_1", 0.5f, 5);

		// Role_63 speaks two subtitles back to back, and each one is preceded by its own queued
		// expression.
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 3f);
		ShowSubtitleMacro(63, 42188);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 3f);
		ShowSubtitleMacro(63, 42189);
		Character_PlayExpression_Macro("Role_63", 901, 904);
		
		// The gaze of Role_238 to Role_242 switches to whoever is speaking: toward Role_1 for its
		// subtitles, back to Role_63 for Role_63's. This swap repeats through the exchanges below.
		Character_Look_Character("Role_238", "Role_1");
		Character_Look_Character("Role_239", "Role_1");
		Character_Look_Character("Role_240", "Role_1");
		Character_Look_Character("Role_241", "Role_1");
		Character_Look_Character("Role_242", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Up_Queued("Role_1", 919, 918, 0.3f);		
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 42190);
		Character_PlayExpression_Macro("Role_1", 918, 922);		
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		Character_Look_Character("Role_238", "Role_63");
		Character_Look_Character("Role_239", "Role_63");
		Character_Look_Character("Role_240", "Role_63");
		Character_Look_Character("Role_241", "Role_63");
		Character_Look_Character("Role_242", "Role_63");
		// Role_63 uses a different bracket here, queuing 7 with 8 before the subtitle and 9
		// returning to 1 after it.
		Character_PlayAnimation_Queued_Macro("Role_63", 7, 8);
		Character_PlayExpression_Up_Queued("Role_63", 942, 901, 3f);
		Character_PlayExpression_Down_Queued("Role_63", 945, 944, 3f);
		ShowSubtitleMacro(63, 42191);
		Character_PlayExpression_Macro("Role_63", 901, 904);
		Character_PlayAnimation_Queued_Macro("Role_63", 9, 1);
		
		Character_Look_Character("Role_1", "Role_63");
		Character_Look_Character("Role_3", "Role_63");
		Character_Look_Character("Role_4", "Role_63");
		Character_Look_Character("Role_238", "Role_1");
		Character_Look_Character("Role_239", "Role_1");
		Character_Look_Character("Role_240", "Role_1");
		Character_Look_Character("Role_241", "Role_1");
		Character_Look_Character("Role_242", "Role_1");
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 42192);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
		ShowSubtitleMacro(1, 42193);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		
		Character_Look_Character("Role_238", "Role_63");
		Character_Look_Character("Role_239", "Role_63");
		Character_Look_Character("Role_240", "Role_63");
		Character_Look_Character("Role_241", "Role_63");
		Character_Look_Character("Role_242", "Role_63");
		Character_PlayAnimation_Queued_Macro("Role_63", 56, 1);
		Character_PlayExpression_Up_Queued("Role_63", 919, 918, 0.3f);
		Character_PlayExpression_Down_Queued("Role_63", 905, 904, 3f);
		ShowSubtitleMacro(63, 42194);
		Character_PlayExpression_Macro("Role_1", 918, 904);
		Character_Look_Character("Role_238", "Role_1");
		Character_Look_Character("Role_239", "Role_1");
		Character_Look_Character("Role_240", "Role_1");
		Character_Look_Character("Role_241", "Role_1");
		Character_Look_Character("Role_242", "Role_1");
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
	
		// Camera_5 covers three consecutive Role_1 subtitles. Animation 56 leads, and the 52/53
		// bracket opens before the third subtitle.
		CameraEnable("Camera_5");
		CameraStartToLookAtPoint("Camera_5", "C5T1");
		MoveCamera("Camera_5", "C5p2", 25f);
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 42195);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 42196);		
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Up_Queued("Role_1", 919, 918, 0.3f);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 42197);		
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);

		Character_Look_Character("Role_3", "Role_63");
		Character_Look_Character("Role_4", "Role_63");
		
		// Role_63's expressions are queued with 1f, and Sleep(1f) follows before its gesture,
		// which is opened by 91 with 92 and closed by 93 returning to 1.
		CameraEnable("Camera_6");
		Character_PlayExpression_Up_Queued("Role_63", 919, 918, 1f);
		Character_PlayExpression_Down_Queued("Role_63", 955, 925, 1f);
		Sleep(1f);
		Character_PlayAnimation_Queued_Macro("Role_63", 91, 92);
		Character_PlayExpression_Down_Queued("Role_63", 926, 925, 3f);
		ShowSubtitleMacro(63, 42198);			
		Character_PlayAnimation_Queued_Macro("Role_63", 93, 1);
		Character_PlayExpression_Down_Queued("Role_63", 926, 925, 3f);
		ShowSubtitleMacro(63, 42199);
		Character_PlayExpression_Macro("Role_63", 918, 925);
		// Role_3 is set to absolute angles: 280f here, 300f after Role_1's next subtitle, and 280f
		// again after its own subtitles.
		CharacterRotateToAngle("Role_3", 280f, 0f);

		CameraEnable("Camera_7");
		MoveCamera("Camera_7", "C7p2", 15f);
		Character_PlayExpression_Up_Queued("Role_1", 935, 934, 0.3f);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
		ShowSubtitleMacro(1, 42200);
		Character_PlayExpression_Macro("Role_1", 934, 937);
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_1", "Role_3");
		CharacterRotateToAngle("Role_3", 300f, 0f);
		
		CameraEnable("Camera_7-2");
		MoveCamera("Camera_7-2", "C7-2p2", 20f);
		// This rotation passes the same trailing 0.5f and 5 as CharacterRotateToCharacterMacro,
		// but it turns to a fixed angle of 195f instead of toward another role.
		CharacterRotateToAngleMacro("Role_1", 195f, 0.5f, 5);
		CharacterPlayAnimation("Role_1", 3);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937, 3f);
		ShowSubtitleMacro(1, 42201);
		Character_PlayExpression_Macro("Role_1", 935, 937);
		// Role_1 and Role_3 each receive Character_TurnHead with 2 here; later calls with 0 and
		// the same 0.4f and 4f follow for all nine roles.
		Character_TurnHead("Role_1", 2, 0.4f, 4f);		
		Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1f);
		Character_PlayExpression_Down_Queued("Role_3", 945, 944, 3f);
		ShowSubtitleMacro(3, 42202);
		Character_PlayExpression_Macro("Role_3", 901, 944);
		Sleep(1f);
		// Role_3's expression changes are separated by Sleep(1f) so that the queued Down
		// expression is reached before the next one is queued.
		Character_TurnHead("Role_3", 2, 0.4f, 4f);
		Character_PlayExpression_Up_Queued("Role_3", 903, 901, 3f);
		Character_PlayExpression_Down_Queued("Role_3", 954, 904, 1f);
		Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3f);
		ShowSubtitleMacro(3, 42203);
		Character_PlayExpression_Macro("Role_3", 901, 904);
		CharacterRotateToAngle("Role_3", 280f, 0f);
		
		CameraEnable("Camera_8");
		CameraStartToLookAtPoint("Camera_8", "C8T1");

		MoveCamera("Camera_8", "C8p2", 20f);
		// Sleep(4f) below matches the 4f given to this role's Down_Queued expression. The sound
		// effect starts together with the queued 13/14 animation.
		Character_PlayExpression_Up("Role_3", 903);
		Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		Character_PlayExpression_Down_Queued("Role_3", 905, 904, 4f);
		Play_SoundEffect(5165, 1);
		Sleep(4f);
		Character_TurnHead("Role_3", 0);
		
		// The effect burst alternates a sound with an effect: 1304 and then 1308 on Role_3 with
		// Sleep pauses between, then 1302 on the six other roles. All of these are destroyed after
		// WaitAnyKey.
		CameraEnable("Camera_8-1");
		MoveCamera("Camera_8-1", "C8-1p2", 5f);
		Character_PlayExpression_Up_Queued("Role_3", 902, 901, 1f);
		Character_PlayAnimation_Queued_Macro("Role_3", 248, 1);
		Play_SoundEffect(5104, 1);
		CreateEffect_Character("Role_3", 1304, string.Empty);
		Sleep(2f);
		Play_SoundEffect(5142, 1);
		CreateEffect_Character("Role_3", 1308, string.Empty);
		Sleep(1f);
		Play_SoundEffect(4508, 1);
		CreateEffect_Character("Role_63", 1302, string.Empty);
		CreateEffect_Character("Role_238", 1302, string.Empty);
		CreateEffect_Character("Role_239", 1302, string.Empty);
		CreateEffect_Character("Role_240", 1302, string.Empty);
		CreateEffect_Character("Role_241", 1302, string.Empty);
		CreateEffect_Character("Role_242", 1302, string.Empty);
		// Right after the burst, all nine roles get new expression pairs and a head turn with 0.
		Character_PlayExpression_Macro("Role_1", 918, 922);
		Character_PlayExpression_Macro("Role_3", 918, 904);
		Character_PlayExpression_Macro("Role_4", 921, 937);
		Character_PlayExpression_Macro("Role_63", 903, 944);
		Character_PlayExpression_Macro("Role_238", 903, 944);
		Character_PlayExpression_Macro("Role_239", 903, 944);
		Character_PlayExpression_Macro("Role_240", 903, 944);
		Character_PlayExpression_Macro("Role_241", 903, 944);
		Character_PlayExpression_Macro("Role_242", 903, 944);
		Character_TurnHead("Role_1", 0, 0.4f, 4f);
		Character_TurnHead("Role_3", 0, 0.4f, 4f);
		Character_TurnHead("Role_4", 0, 0.4f, 4f);
		Character_TurnHead("Role_63", 0, 0.4f, 4f);
		Character_TurnHead("Role_238", 0, 0.4f, 4f);
		Character_TurnHead("Role_239", 0, 0.4f, 4f);
		Character_TurnHead("Role_240", 0, 0.4f, 4f);
		Character_TurnHead("Role_241", 0, 0.4f, 4f);
		Character_TurnHead("Role_242", 0, 0.4f, 4f);
		// Role_63 and Role_238 play 8, while Role_239 to Role_242 clamp on 615; those four are set
		// back to 194 after the teleports below.
		CharacterPlayAnimation("Role_63", 8);
		CharacterPlayAnimation("Role_238", 8);
		CharacterPlayAnimationClampForever("Role_239", 615);
		CharacterPlayAnimationClampForever("Role_240", 615);
		CharacterPlayAnimationClampForever("Role_241", 615);
		CharacterPlayAnimationClampForever("Role_242", 615);
		
		Story_Music(189, 100, 2, 0, 0.000f, 1.000f);
		
		// This is the one subtitle shown with ShowSubtitle rather than the macro. It is closed by
		// HideSubtitle after WaitAnyKey, and the repositioning calls sit between the two.
		ShowSubtitle(238, 42205);
		
		Sleep(0.5f);
		CharacterTeleport("Role_63", "R63p3");
		CharacterTeleport("Role_238", "R238p4");
		CharacterTeleport("Role_239", "R239p4");
		CharacterTeleport("Role_240", "R240p4");
		CharacterTeleport("Role_241", "R241p4");
		CharacterTeleport("Role_242", "R242p4");
		// Role_473 is enabled as a story object rather than a character, and nothing below
		// disables it.
		StoryObject_Enable("Role_473");
		CameraEnable("Camera_9");	
		Character_PlayAnimation_Queued_Macro("Role_238", 9, 1);
		Character_PlayAnimation_Queued_Macro("Role_63", 9, 1);
		CharacterPlayAnimation("Role_239", 194);
		CharacterPlayAnimation("Role_240", 194);
		CharacterPlayAnimation("Role_241", 194);
		CharacterPlayAnimation("Role_242", 194);
		WaitAnyKey();
		HideSubtitle();
		// Each destroy call repeats the role, effect id and empty bone string of its matching
		// CreateEffect_Character call.
		DestroyEffect_Character("Role_3", 1304, string.Empty);
		DestroyEffect_Character("Role_3", 1308, string.Empty);
		DestroyEffect_Character("Role_63", 1302, string.Empty);
		DestroyEffect_Character("Role_238", 1302, string.Empty);
		DestroyEffect_Character("Role_239", 1302, string.Empty);
		DestroyEffect_Character("Role_240", 1302, string.Empty);
		DestroyEffect_Character("Role_241", 1302, string.Empty);
		DestroyEffect_Character("Role_242", 1302, string.Empty);
		Character_PlayExpression_Macro("Role_238", 918, 922);
		Character_PlayExpression_Macro("Role_239", 918, 922);
		Character_PlayExpression_Macro("Role_240", 918, 922);
		Character_PlayExpression_Macro("Role_241", 918, 922);
		Character_PlayExpression_Macro("Role_242", 918, 922);
		CharacterTeleport("Role_1", "R1p3");
		CharacterTeleport("Role_3", "R3p3");
		CharacterTeleport("Role_4", "R4p3");
		CameraEnable("Camera_10");
		MoveCamera("Camera_10", "C10p2", 15f);
		
		Character_PlayExpression_Down_Queued("Role_63", 945, 944, 3f);
		ShowSubtitleMacro(63, 42206);
		Character_PlayExpression_Macro("Role_63", 942, 944);
		
		// This music call differs from the other Story_Music calls in its fourth value, 2 instead
		// of 0.
		Story_Music(11, 11, 2, 2, 0.000f, 1.000f);
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		
		// These two effects on Role_1 are attached to named bones. They are destroyed before
		// Camera_14, created again under Camera_16 and destroyed again before the final teleports,
		// each time with the same id and bone string.
		CreateEffect_Character("Role_1", 2009, "FU-Bone002");
		CreateEffect_Character("Role_1", 2010, "FU-Bone004");
		
		CameraEnable("Camera_11");
		CameraStartToLookAtPoint("Camera_11", "C11T1");
		MoveCamera("Camera_11", "C11p2", 30f);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayExpression_Up_Queued("Role_1", 930, 929, 0.3f);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
		ShowSubtitleMacro(1, 42207);
		Character_TurnHead("Role_1", 2, 0.4f, 4f);
		Character_PlayExpression_Up("Role_1", 930);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
		ShowSubtitleMacro(1, 42208);
		Character_PlayExpression_Down_Queued("Role_1", 926, 925, 3f);
		ShowSubtitleMacro(1, 42209);
		Character_PlayExpression_Macro("Role_1", 929, 925);
		Character_TurnHead("Role_1", 0, 0.4f, 4f);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);		
		Character_PlayExpression_Macro("Role_63", 929, 937);
		
		// In every CameraCrossFade call, the first argument is the camera made active most
		// recently, and MoveCamera then drives the new one.
		CameraCrossFade("Camera_11", "Camera_12", 0.5f);
		MoveCamera("Camera_12", "C12p2", 20f);
		Character_PlayExpression_Down_Queued("Role_63", 938, 937, 3f);
		ShowSubtitleMacro(63, 42210);
		Character_PlayExpression_Down_Queued("Role_63", 938, 937, 3f);
		ShowSubtitleMacro(63, 42211);		
		Character_PlayAnimation_Queued_Macro("Role_63", 52, 53);
		Character_PlayExpression_Up("Role_63", 930);
		Character_PlayExpression_Down_Queued("Role_63", 938, 937, 3f);
		ShowSubtitleMacro(63, 42212);
		Character_PlayExpression_Macro("Role_63", 930, 937);	
		
		// These head resets pass no speed values, unlike the calls with 0.4f and 4f.
		Character_TurnHead("Role_1", 0);
		Character_TurnHead("Role_3", 0);
		Character_TurnHead("Role_4", 0);
		CameraCrossFade("Camera_12", "Camera_13", 0.5f);
		MoveCamera("Camera_13", "C13p2", 20f);
		Character_PlayExpression_Up_Queued("Role_1", 935, 934, 0.3f);
		Character_PlayExpression_Up_Queued("Role_3", 935, 934, 0.3f);
		Character_PlayExpression_Up_Queued("Role_4", 935, 934, 0.3f);
		Character_PlayExpression_Down_Queued("Role_1", 945, 944, 3f);
		ShowSubtitleMacro(1, 42213);
		Character_PlayExpression_Macro("Role_1", 934, 944);
		// Role_1's expression is set directly instead of queued. The three heroes then open 52/53
		// together, and Sleep(3f) passes before they close with 54.
		Sleep(1f);	
		Character_PlayExpression_Up("Role_1", 919);
		Character_PlayExpression_Down("Role_1", 904);
		Character_PlayAnimation_Queued_Macro("Role_3", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_4", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);		
		Sleep(3f);	
		
		Character_PlayExpression_Up_Queued("Role_1", 919, 918, 0.3f);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		Character_PlayAnimation_Queued_Macro("Role_3", 54, 1);
		Character_PlayAnimation_Queued_Macro("Role_4", 54, 1);
		Sleep(3f);	
		
		// The three heroes walk off with no WaitCharacterMove; Sleep(1f) is the only pause before
		// the cut.
		CharacterMove("Role_1", "R1p4", 6, 1f, 1);
		CharacterMove("Role_4", "R4p4", 6, 1f, 1);
		CharacterMove("Role_3", "R3p4", 6, 1f, 1);
		Sleep(1f);
		
		DestroyEffect_Character("Role_1", 2009, "FU-Bone002");
		DestroyEffect_Character("Role_1", 2010, "FU-Bone004");
		
		CameraEnable("Camera_14");	
		
		Character_PlayExpression_Up_Queued("Role_63", 930, 929, 0.3f);
		Character_PlayAnimation_Queued_Macro("Role_63", 54, 1);
		Character_PlayAnimation_Queued_Macro("Role_238", 56, 1);		
		Character_PlayExpression_Down_Queued("Role_238", 926, 925, 3f);
		ShowSubtitleMacro(238, 42214);
		Character_PlayExpression_Down_Queued("Role_238", 926, 925, 3f);
		ShowSubtitleMacro(238, 42215);
		Character_PlayExpression_Macro("Role_238", 918, 925);
		
		// The heroes are teleported back to the same start points and repeat identical walks, so
		// the departure is shown again from Camera_15.
		CharacterTeleport("Role_1", "R1p3");
		CharacterTeleport("Role_3", "R3p3");
		CharacterTeleport("Role_4", "R4p3");
		CharacterMove("Role_1", "R1p4", 6, 1f, 1);
		CharacterMove("Role_4", "R4p4", 6, 1f, 1);
		CharacterMove("Role_3", "R3p4", 6, 1f, 1);
		
		CameraEnable("Camera_15");
		MoveCamera("Camera_15", "C15p2", 10f);
		
		// Role_63's subtitle here has no expression queued before it.
		ShowSubtitleMacro(63, 42216);
		Sleep(1f);
		CharacterRotateToAngle("Role_1", 175f, 0f);
		CharacterRotateToAngle("Role_3", 175f, 0f);
		CharacterRotateToAngle("Role_4", 175f, 0f);
		CharacterPlayAnimation("Role_1", 1);
		CharacterPlayAnimation("Role_3", 1);
		CharacterPlayAnimation("Role_4", 1);
		
		CameraCrossFade("Camera_15", "Camera_16", 0.5f);
		MoveCamera("Camera_16", "C16p2", 10f);
		// Six roles open 52/53 together, and the matching closes come under Camera_18. Role_63 and
		// Role_238 return to 1, while Role_239 to Role_241 return to 194, the value their walks
		// use.
		Character_PlayAnimation_Queued_Macro("Role_63", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_238", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_239", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_240", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_241", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_242", 52, 53);
		Sleep(3f);
		CreateEffect_Character("Role_1", 2009, "FU-Bone002");
		CreateEffect_Character("Role_1", 2010, "FU-Bone004");
		Character_PlayExpression_Up_Queued("Role_1", 935, 934, 0.3f);
		Character_PlayExpression_Down("Role_1", 940);
	
		CameraCrossFade("Camera_16", "Camera_17", 0.5f);
		MoveCamera("Camera_17", "C17p2", 10f);
		Sleep(3f);
		Character_PlayExpression_Macro("Role_1", 919, 922);
		CameraCrossFade("Camera_17", "Camera_17-1", 0.5f);
		MoveCamera("Camera_17-1", "C17-1p2", 10f);
		
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_3", 52, 53);
		Character_PlayAnimation_Queued_Macro("Role_4", 52, 53);
		Sleep(3f);	
		
		CameraCrossFade("Camera_17-1", "Camera_18", 0.5f);
		MoveCamera("Camera_18", "C18p2", 10f);
		
		Character_PlayAnimation_Queued_Macro("Role_63", 54, 1);
		Character_PlayAnimation_Queued_Macro("Role_238", 54, 1);
		Character_PlayAnimation_Queued_Macro("Role_239", 54, 194);
		Character_PlayAnimation_Queued_Macro("Role_240", 54, 194);
		Character_PlayAnimation_Queued_Macro("Role_241", 54, 194);
		Sleep(3f);	
		
		// Exits are staggered in pairs with Sleep(0.5f) between them. Role_63 walks with 5 and 1,
		// the values Role_238 used in its first walk.
		CharacterMove("Role_239", "R239p5", 195, 1f, 194);
		CharacterMove("Role_240", "R240p5", 195, 1f, 194);
		Sleep(0.5f);
		
		CharacterMove("Role_241", "R241p5", 195, 1f, 194);
		CharacterMove("Role_242", "R242p5", 195, 1f, 194);
		Sleep(0.5f);
		
		CharacterMove("Role_238", "R238p5", 195, 1f, 194);
		CharacterMove("Role_63", "R63p4", 5, 1f, 1);
		Sleep(0.5f);
		
			// The six exiting roles are disabled after those short sleeps rather than after
			// WaitCharacterMove. Role_1's bone effects are removed, and the three heroes are
			// teleported to their points for the closing shots.
			DisableCharacter("Role_63");
			DisableCharacter("Role_238");
			DisableCharacter("Role_239");
			DisableCharacter("Role_240");
			DisableCharacter("Role_241");
			DisableCharacter("Role_242");
			DestroyEffect_Character("Role_1", 2009, "FU-Bone002");
			DestroyEffect_Character("Role_1", 2010, "FU-Bone004");
			CharacterTeleport("Role_1", "R1p5");
			CharacterTeleport("Role_3", "R3p5");
			CharacterTeleport("Role_4", "R4p5");
		
		CameraCrossFade("Camera_18", "Camera_19", 0.5f);
		MoveCamera("Camera_19", "C19p2", 20f);		
		Character_PlayAnimation_Queued_Macro("Role_3", 54, 1);
		Character_PlayAnimation_Queued_Macro("Role_4", 54, 1);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		// Two Role_1 subtitles run back to back here, and no expression is queued for either one.
		Character_PlayExpression_Up_Queued("Role_1", 935, 934, 0.3f);
		ShowSubtitleMacro(1, 42217);
		ShowSubtitleMacro(1, 42218);
		
		CameraEnable("Camera_20");
		CameraStartToLookAtPoint("Camera_20", "C20T1");
		MoveCamera("Camera_20", "C20p2", 20f);
		// Role_1, Role_3 and Role_4 turn to fixed angles of 355f, 325f and 5f with the same 0.5f
		// and 5, while the other two keep looking at Role_1.
		CharacterRotateToAngleMacro("Role_1", 355f, 0.5f, 5);
		Character_Look_Character("Role_3", "Role_1");
		Character_Look_Character("Role_4", "Role_1");
		CharacterRotateToAngleMacro("Role_3", 325f, 0.5f, 5);
		CharacterRotateToAngleMacro("Role_4", 5f, 0.5f, 5);
		Character_PlayExpression_Up_Queued("Role_1", 919, 918, 0.3f);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 42219);
		Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
		ShowSubtitleMacro(1, 42220);
		Character_PlayExpression_Macro("Role_1", 918, 922);
		
		// Role_3 gets the last subtitle, bracketed by 13 with 14 like its earlier 13/14 action
		// under Camera_8.
		Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
		Character_PlayExpression_Down_Queued("Role_3", 938, 937, 3f);
		ShowSubtitleMacro(3, 42221);
		Character_PlayExpression_Macro("Role_3", 934, 937);
		
		// The closing fade passes 1f as its first value like the opening call, then Sleep(1f)
		// passes before Story_Music_Off and BackToExplore, which is the last call of the scene.
		CameraFadeTo(1f, 1f);
		Sleep(1f);
		Story_Music_Off(1, 5f);
		BackToExplore();
	}
}
