/// <summary>
/// Plays one scripted scene as a fixed list of calls to inherited M_StoryBase members, all made
/// from the InitStories override with no branches, loops or local state. Characters, cameras,
/// points, effects and story objects are named by strings such as "Role_60", "Camera_12" or
/// "R57p2", and numeric ids are passed through unchanged. So the only state the calls share is
/// whatever the base class keeps under those names. Order is what defines the scene: it opens and
/// closes with a CameraFadeTo and a full-screen subtitle, and its last call, PlayStory with
/// "ME33017", comes after everything else has been issued.
/// </summary>
public class ME33016 : M_StoryBase
{
	/// <summary>
	/// Does nothing beyond the implicit base constructor call; all scene content is issued from
	/// InitStories.
	/// </summary>
	public ME33016()
	{
	}

	/// <summary>
	/// Each call issues the whole list in source order, and every call goes to base. Most dialogue
	/// lines follow one pattern: Character_PlayExpression_Up with a value a, then
	/// Character_PlayExpression_Down_Queued with b, c and 2f, then ShowSubtitleMacro, then
	/// Character_PlayExpression_Macro with a and c. For example, Role_60 uses Up 942, Down_Queued
	/// 945, 944, and Macro 942, 944. When editing a line, keep the Macro's two values equal to the
	/// Up value and the last Down_Queued value, as the existing blocks do.
	/// </summary>
	protected override void InitStories()
	{
		// Issued before any camera or character call, as the first step of the scene.
		base.ChangeAmbientLight(57, 74, 100);
		// This and CameraFadeTo(0f, 3f) bracket the opening full-screen subtitle. The first value
		// goes to 1f with a 0f duration here, and back to 0f with a 3f duration after the
		// subtitle.
		base.CameraFadeTo(1f, 0f);
		// Every camera switch uses CameraEnable with a name, and most then pass Camera_N with
		// points CNT1 and CNp2. For example, Camera_12 uses C12T1 and C12p2, so renaming a camera
		// means renaming its points too.
		base.CameraEnable("Camera_1");
		// First of seven Story_Music calls in this method. Only the first two arguments differ
		// between them; the trailing 2, 0, 0f, 1f are the same in all seven.
		base.Story_Music(122, 122, 2, 0, 0f, 1f);
		// Each role is passed to EnableCharacter and then CharacterPlayAnimation before any other
		// call uses its name. Role_57 and Role_2 follow the same order later.
		base.EnableCharacter("Role_60");
		base.CharacterPlayAnimation("Role_60", 184);
		base.Character_PlayExpression_Macro("Role_60", 903, 904);
		// Subtitle ids in this method increase in call order, from 38291 here to 38375 in the
		// closing full-screen subtitle.
		base.ShowFullScreenSubtitleMacro(38291, 2, 2);
		base.MoveCamera("Camera_1", "C1p2", 15f);
		// Issued only after the full-screen subtitle, so the subtitle is shown while the first
		// CameraFadeTo value is still 1f.
		base.CameraFadeTo(0f, 3f);
		// The 3f equals the fade duration on the previous call. With the following Sleep(1f), the
		// two add up to 4f before Scene_Sound is issued.
		base.Sleep(3f);
		base.Sleep(1f);
		base.Scene_Sound(189, 0, 1f);
		// The only CameraCrossFade in the scene, with a 0.5f duration; every later shot change
		// uses CameraEnable directly.
		base.CameraCrossFade("Camera_1", "Camera_2", 0.5f);
		base.Sleep(1f);
		base.MoveCamera("Camera_2", "C2p2", 20f);
		// The queued animation macro takes two values. For Role_60 the second is often 177 (paired
		// with 178, 182, 185 and 188), while Role_57 often pairs with 1 (after 56, 12, 54 and 93).
		base.Character_PlayAnimation_Queued_Macro("Role_60", 178, 177);
		base.Character_PlayExpression_Up("Role_60", 942);
		base.Character_PlayExpression_Down_Queued("Role_60", 945, 944, 2f);
		// The first argument matches the number in the name of the role whose expression calls
		// surround it (60 here for Role_60). Keep the two in step when moving a line to another
		// role.
		base.ShowSubtitleMacro(60, 38292);
		base.Character_PlayExpression_Macro("Role_60", 942, 944);
		base.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_60", 179, 177);
		// Matched by the Character_Hide_Item call with the same role, 656 and "1007" before
		// Camera_8 is enabled. Changing the arguments here means changing them there too.
		base.Character_Show_Item("Role_60", 656, "1007");
		base.Character_PlayExpression_Macro("Role_60", 924, 925);
		base.Character_PlayAnimation_Wait_PlayAnimation_Macro("Role_60", 180, 181);
		base.Sleep(2f);
		base.EnableCharacter("Role_57");
		base.CharacterPlayAnimation("Role_57", 1);
		// Paired with WaitCharacterMove on the same role and point "R57p2". The camera calls
		// between the two are issued before the wait, and both calls must name the same point.
		base.CharacterMove("Role_57", "R57p2", 6, 1f, 1);
		base.CameraEnable("Camera_3");
		base.CameraStartToLookAtPoint("Camera_3", "C3T1");
		base.MoveCamera("Camera_3", "C3p2", 20f);
		base.WaitCharacterMove("Role_57", "R57p2");
		// Character_TurnHead on Role_57 later passes 0 before Camera_12 and 2 again before
		// Camera_28. The value used here stays in effect only until one of those calls.
		base.Character_TurnHead("Role_57", 2, 0.3f, 4f);
		base.Character_PlayAnimation_Queued_Macro("Role_57", 56, 1);
		base.Character_PlayExpression_Up("Role_57", 936);
		base.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
		base.ShowSubtitleMacro(57, 38293);
		base.Character_PlayExpression_Macro("Role_57", 936, 904);
		// Switches the music between the arrival of Role_57 and Role_60's next block of lines.
		base.Story_Music(125, 125, 2, 0, 0f, 1f);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 182, 177);
		base.Character_PlayExpression_Up("Role_60", 947);
		base.Character_PlayExpression_Down_Queued("Role_60", 938, 949, 2f);
		base.ShowSubtitleMacro(60, 38294);
		// When one role speaks several subtitles in a row, Up is issued once before the first
		// line. Down_Queued is repeated before each ShowSubtitleMacro, and the closing Macro
		// follows the last line.
		base.Character_PlayExpression_Down_Queued("Role_60", 938, 949, 2f);
		base.ShowSubtitleMacro(60, 38295);
		base.Character_PlayExpression_Down_Queued("Role_60", 938, 949, 2f);
		base.ShowSubtitleMacro(60, 38296);
		base.Character_PlayExpression_Macro("Role_60", 947, 949);
		base.Character_PlayAnimation_Queued_Macro("Role_57", 10, 11);
		base.Character_PlayExpression_Up("Role_57", 942);
		base.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
		base.ShowSubtitleMacro(57, 38297);
		base.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
		base.ShowSubtitleMacro(57, 38298);
		base.Character_PlayExpression_Macro("Role_57", 942, 904);
		// Camera_4 follows the Camera_N/CNT1/CNp2 naming: enable, look at a point, then move.
		base.CameraEnable("Camera_4");
		base.CameraStartToLookAtPoint("Camera_4", "C4T1");
		base.MoveCamera("Camera_4", "C4p2", 20f);
		base.Character_PlayExpression_Up("Role_60", 924);
		base.Character_PlayExpression_Down_Queued("Role_60", 926, 925, 2f);
		base.ShowSubtitleMacro(60, 38299);
		base.Character_PlayExpression_Down_Queued("Role_60", 926, 925, 2f);
		base.ShowSubtitleMacro(60, 38300);
		base.Character_PlayExpression_Macro("Role_60", 924, 925);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 180, 181);
		// The only pause in this stretch; it follows the animation macro and comes before the
		// switch to Camera_5.
		base.Sleep(3f);
		base.CameraEnable("Camera_5");
		base.MoveCamera("Camera_5", "C5p2", 30f);
		// Role_57 speaks here with a Down_Queued and a closing Macro but no Up call first. The
		// Macro still uses 942 with 904, the last Down_Queued value.
		base.Character_PlayAnimation_Queued_Macro("Role_57", 12, 1);
		base.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
		base.ShowSubtitleMacro(57, 38301);
		base.Character_PlayExpression_Macro("Role_57", 942, 904);
		base.Character_PlayExpression_Down_Queued("Role_60", 938, 949, 2f);
		base.ShowSubtitleMacro(60, 38302);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 182, 177);
		base.Character_PlayExpression_Down_Queued("Role_60", 938, 949, 2f);
		base.ShowSubtitleMacro(60, 38303);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 186, 187);
		base.Character_PlayExpression_Up("Role_60", 930);
		base.Character_PlayExpression_Down_Queued("Role_60", 938, 949, 2f);
		base.ShowSubtitleMacro(60, 38304);
		base.Character_PlayExpression_Macro("Role_60", 930, 949);
		base.Character_PlayAnimation_Queued_Macro("Role_57", 52, 53);
		base.Character_PlayExpression_Up("Role_57", 909);
		base.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
		base.ShowSubtitleMacro(57, 38305);
		base.Character_PlayExpression_Macro("Role_57", 909, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_57", 54, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 188, 177);
		base.Character_PlayExpression_Up("Role_60", 934);
		base.Character_PlayExpression_Down_Queued("Role_60", 938, 937, 2f);
		base.ShowSubtitleMacro(60, 38306);
		base.CameraEnable("Camera_6");
		base.CameraStartToLookAtPoint("Camera_6", "C6T1");
		base.MoveCamera("Camera_6", "C6p2", 20f);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 183, 184);
		base.Character_PlayExpression_Up("Role_60", 947);
		base.Character_PlayExpression_Down_Queued("Role_60", 938, 937, 2f);
		base.ShowSubtitleMacro(60, 38307);
		base.Character_PlayExpression_Down_Queued("Role_60", 938, 937, 2f);
		base.ShowSubtitleMacro(60, 38308);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 185, 177);
		base.Character_PlayExpression_Down_Queued("Role_60", 938, 937, 2f);
		base.ShowSubtitleMacro(60, 38309);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 180, 181);
		base.Character_PlayExpression_Down_Queued("Role_60", 938, 937, 2f);
		base.ShowSubtitleMacro(60, 38310);
		base.Character_PlayExpression_Macro("Role_60", 947, 937);
		base.CameraEnable("Camera_7");
		base.CameraStartToLookAtPoint("Camera_7", "C7T1");
		base.MoveCamera("Camera_7", "C7p2", 20f);
		// Here the Macro on Role_57 comes before the first subtitle, and a Role_60 animation is
		// issued between Role_57's two lines. The closing Macro pairs 909 with 913, the last
		// Down_Queued value.
		base.Character_PlayAnimation_Queued_Macro("Role_57", 52, 53);
		base.Character_PlayExpression_Macro("Role_57", 909, 904);
		base.ShowSubtitleMacro(57, 38311);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 182, 177);
		base.Character_PlayExpression_Down_Queued("Role_57", 914, 913, 2f);
		base.ShowSubtitleMacro(57, 38312);
		base.Character_PlayExpression_Macro("Role_57", 909, 913);
		base.Character_PlayAnimation_Queued_Macro("Role_57", 54, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 186, 187);
		base.Character_PlayExpression_Up("Role_60", 907);
		base.Character_PlayExpression_Down_Queued("Role_60", 905, 904, 2f);
		base.ShowSubtitleMacro(60, 38313);
		base.Character_PlayExpression_Macro("Role_60", 907, 904);
		// Ends the item shown before Role_57 entered, using the same role, 656 and "1007".
		base.Character_Hide_Item("Role_60", 656, "1007");
		base.CameraEnable("Camera_8");
		base.CameraStartToLookAtPoint("Camera_8", "C8T1");
		base.MoveCamera("Camera_8", "C8p2", 20f);
		base.Character_PlayExpression_Up("Role_60", 920);
		base.Character_PlayExpression_Down_Queued("Role_60", 923, 922, 2f);
		base.ShowSubtitleMacro(60, 38314);
		base.Character_PlayExpression_Down_Queued("Role_60", 923, 922, 2f);
		base.ShowSubtitleMacro(60, 38315);
		base.Character_PlayExpression_Macro("Role_60", 920, 922);
		base.Character_PlayAnimation_Queued_Macro("Role_57", 56, 1);
		base.Character_PlayExpression_Up("Role_57", 907);
		base.Character_PlayExpression_Down_Queued("Role_57", 914, 913, 2f);
		base.ShowSubtitleMacro(57, 38316);
		base.Character_PlayExpression_Macro("Role_57", 907, 913);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 188, 177);
		base.Character_PlayExpression_Up("Role_60", 935);
		base.Character_PlayExpression_Down_Queued("Role_60", 938, 949, 2f);
		base.ShowSubtitleMacro(60, 38317);
		// Sets Role_57's expression right after Role_60's line, with no Role_60 Macro closing that
		// line first.
		base.Character_PlayExpression_Macro("Role_57", 909, 904);
		base.CameraEnable("Camera_9");
		base.MoveCamera("Camera_9", "C9p2", 20f);
		base.Character_PlayExpression_Up("Role_60", 934);
		base.Character_PlayExpression_Down_Queued("Role_60", 938, 937, 2f);
		base.ShowSubtitleMacro(60, 38318);
		base.Character_PlayExpression_Down_Queued("Role_60", 938, 937, 2f);
		base.ShowSubtitleMacro(60, 38319);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 183, 184);
		base.Character_PlayExpression_Up("Role_60", 919);
		base.Character_PlayExpression_Down_Queued("Role_60", 938, 937, 2f);
		base.ShowSubtitleMacro(60, 38320);
		base.Character_PlayExpression_Macro("Role_60", 919, 937);
		base.Character_PlayExpression_Up("Role_57", 934);
		base.Character_PlayExpression_Down_Queued("Role_57", 938, 937, 2f);
		base.ShowSubtitleMacro(57, 38321);
		base.Character_PlayExpression_Macro("Role_57", 934, 937);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 185, 177);
		base.Character_PlayExpression_Up("Role_60", 901);
		base.Character_PlayExpression_Down_Queued("Role_60", 905, 904, 2f);
		base.ShowSubtitleMacro(60, 38322);
		base.Character_PlayExpression_Down_Queued("Role_60", 905, 904, 2f);
		base.ShowSubtitleMacro(60, 38323);
		base.Character_PlayExpression_Macro("Role_60", 901, 904);
		// Music changes just before Role_2 is enabled for the first time.
		base.Story_Music(189, 100, 2, 0, 0f, 1f);
		// Role_2 is enabled and given an animation before its first expression and subtitle calls,
		// as the other roles were.
		base.EnableCharacter("Role_2");
		base.CharacterPlayAnimation("Role_2", 2);
		base.Character_PlayExpression_Up("Role_2", 924);
		base.Character_PlayExpression_Down_Queued("Role_2", 926, 925, 2f);
		base.ShowSubtitleMacro(-2, 38324);
		base.Character_PlayExpression_Macro("Role_2", 924, 925);
		// Both roles get the same 942/944 pair before the pause and the teleports below.
		base.Character_PlayExpression_Macro("Role_60", 942, 944);
		base.Character_PlayExpression_Macro("Role_57", 942, 944);
		base.Sleep(1f);
		// Both roles are teleported to new points after Sleep(1f) and before Camera_12 is enabled,
		// so they are moved before the next shot starts.
		base.CharacterTeleport("Role_57", "R57p3");
		base.CharacterTeleport("Role_60", "R60p2");
		base.CameraEnable("Camera_12");
		base.CameraStartToLookAtPoint("Camera_12", "C12T1");
		base.MoveCamera("Camera_12", "C12p2", 10f);
		// The first Character_TurnHead on Role_57 passed 2; this call passes 0 with the same 0.3f
		// and 4f.
		base.Character_TurnHead("Role_57", 0, 0.3f, 4f);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 189, 1);
		base.Character_PlayExpression_Down_Queued("Role_60", 945, 944, 2f);
		base.ShowSubtitleMacro(60, 38325);
		base.Character_PlayExpression_Macro("Role_60", 942, 944);
		base.Story_Music(40, 40, 2, 0, 0f, 1f);
		base.Character_PlayExpression_Up("Role_57", 920);
		base.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
		base.ShowSubtitleMacro(57, 38326);
		base.Character_PlayExpression_Macro("Role_57", 920, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 16, 17);
		base.Character_PlayExpression_Up("Role_60", 918);
		base.Character_PlayExpression_Down_Queued("Role_60", 923, 922, 2f);
		base.ShowSubtitleMacro(60, 38327);
		base.Character_PlayExpression_Macro("Role_60", 918, 922);
		// No WaitCharacterMove follows this move. Instead, after Sleep(2f), CharacterTeleport
		// names the same point "R2p2", and the next move to "R2p3" is issued from there.
		base.CharacterMove("Role_2", "R2p2", 5, 0.5f, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 18, 1);
		base.Sleep(2f);
		base.CharacterTeleport("Role_2", "R2p2");
		// Paired with WaitCharacterMove on "R2p3". Camera_13 is enabled and moved between the two
		// calls.
		base.CharacterMove("Role_2", "R2p3", 5, 0.7f, 2);
		base.CameraEnable("Camera_13");
		base.MoveCamera("Camera_13", "C13p2", 5f);
		base.WaitCharacterMove("Role_2", "R2p3");
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		base.ShowSubtitleMacro(2, 38328);
		base.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 2f);
		base.ShowSubtitleMacro(2, 38329);
		base.Character_PlayExpression_Macro("Role_2", 924, 922);
		base.CameraEnable("Camera_14");
		base.CameraStartToLookAtPoint("Camera_14", "C14T1");
		base.MoveCamera("Camera_14", "C14p2", 25f);
		base.Character_PlayExpression_Up("Role_60", 920);
		base.Character_PlayExpression_Down_Queued("Role_60", 933, 932, 2f);
		base.ShowSubtitleMacro(60, 38330);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 16, 17);
		base.Character_PlayExpression_Down_Queued("Role_60", 905, 904, 2f);
		base.ShowSubtitleMacro(60, 38331);
		base.Character_PlayExpression_Macro("Role_60", 920, 904);
		base.Character_PlayExpression_Up("Role_57", 924);
		base.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
		base.ShowSubtitleMacro(57, 38332);
		base.Character_PlayExpression_Macro("Role_57", 924, 904);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 18, 1);
		base.Character_PlayExpression_Up("Role_60", 918);
		base.Character_PlayExpression_Down_Queued("Role_60", 923, 922, 2f);
		base.ShowSubtitleMacro(60, 38333);
		base.Character_PlayExpression_Macro("Role_60", 918, 922);
		base.Character_PlayAnimation_Queued_Macro("Role_57", 341, 608);
		base.Character_PlayExpression_Up("Role_57", 901);
		base.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
		base.ShowSubtitleMacro(57, 38334);
		base.Character_PlayExpression_Macro("Role_57", 901, 904);
		// Role_57 and Role_2 are teleported before Camera_15 is enabled, as before the earlier
		// Camera_12 shot.
		base.CharacterTeleport("Role_57", "R57p4");
		base.CharacterTeleport("Role_2", "R2p4");
		base.CameraEnable("Camera_15");
		// The 1f passed here is far shorter than the 20f to 30f most shots in this scene use.
		base.MoveCamera("Camera_15", "C15p2", 1f);
		// Sounds and animations are spaced by Sleep calls: 5145, then 1f, then 5118 with Role_2's
		// animation, then 2f before the next animation. That gives 3f from the first sound to the
		// next queued macro.
		base.Play_SoundEffect(5145, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_57", 731, 521);
		base.Sleep(1f);
		base.Play_SoundEffect(5118, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 619, 108);
		base.Sleep(2f);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 109, 1);
		base.CharacterPlayAnimation("Role_57", 521);
		base.CameraEnable("Camera_16");
		base.CameraStartToLookAtPoint("Camera_16", "C16T1");
		base.MoveCamera("Camera_16", "C16p2", 25f);
		base.Character_PlayExpression_Up("Role_2", 901);
		base.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 2f);
		base.ShowSubtitleMacro(2, 38335);
		base.Character_PlayExpression_Down_Queued("Role_2", 905, 904, 2f);
		base.ShowSubtitleMacro(2, 38336);
		base.Character_PlayExpression_Macro("Role_2", 901, 904);
		// Music changes just before effect 1006 is created on Role_2.
		base.Story_Music(272, 272, 2, 0, 0f, 1f);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 107, 108);
		// Removed much later by DestroyEffect_Character with the same role, 1006 and string.Empty.
		// Both calls must carry the same three arguments.
		base.CreateEffect_Character("Role_2", 1006, string.Empty);
		base.Sleep(2f);
		base.Character_PlayExpression_Macro("Role_57", 942, 944);
		base.CameraEnable("Camera_17");
		base.MoveCamera("Camera_17", "C17p2", 5f);
		base.Character_PlayExpression_Up("Role_60", 942);
		base.Character_PlayExpression_Down_Queued("Role_60", 945, 944, 2f);
		base.ShowSubtitleMacro(60, 38337);
		base.Character_PlayExpression_Macro("Role_60", 942, 944);
		base.Character_PlayExpression_Down_Queued("Role_57", 945, 944, 2f);
		base.ShowSubtitleMacro(57, 38338);
		base.Character_PlayExpression_Macro("Role_57", 942, 944);
		base.Character_Look_Character("Role_60", "Role_57");
		base.Character_Look_Character("Role_2", "Role_57");
		base.Character_PlayExpression_Up("Role_60", 924);
		base.Character_PlayExpression_Down_Queued("Role_60", 923, 922, 2f);
		base.ShowSubtitleMacro(60, 38339);
		base.Character_PlayExpression_Macro("Role_60", 924, 922);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 109, 1);
		base.CameraEnable("Camera_18");
		base.MoveCamera("Camera_18", "C18p2", 25f);
		// One of two BackWaitAnyKey calls; the second comes just before Camera_29-1 is enabled.
		// The calls after it are issued only once it returns.
		base.BackWaitAnyKey();
		base.Character_PlayExpression_Down_Queued("Role_2", 945, 944, 2f);
		base.ShowSubtitleMacro(2, 38340);
		base.Character_PlayExpression_Macro("Role_2", 942, 944);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 91, 92);
		base.Play_SoundEffect(5109, 1);
		// Effect 1608 on Role_2 is removed with the same arguments after Role_57's next line.
		// Effect 1617 on Role_57 is created one Sleep(1f) later.
		base.CreateEffect_Character("Role_2", 1608, string.Empty);
		base.Sleep(1f);
		base.Play_SoundEffect(5155, 1);
		base.CreateEffect_Character("Role_57", 1617, string.Empty);
		// After this call and a Sleep(1f), Role_57 is teleported to "R57p5" and given animation
		// 115 before it moves.
		base.CharacterPlayAnimationClampForever("Role_57", 615);
		base.Sleep(1f);
		base.CharacterTeleport("Role_57", "R57p5");
		base.CharacterPlayAnimation("Role_57", 115);
		// The only six-argument CharacterMove in the scene. It passes 115 in both integer places
		// and false last, and no WaitCharacterMove follows for "R57p5-1".
		base.CharacterMove("Role_57", "R57p5-1", 115, 1.2f, 115, false);
		base.CameraEnable("Camera_19");
		base.CameraStartToLookAtPoint("Camera_19", "C19T1");
		base.MoveCamera("Camera_19", "C19p2", 3f);
		base.Character_PlayExpression_Up("Role_57", 929);
		base.Character_PlayExpression_Down_Queued("Role_57", 926, 925, 2f);
		base.ShowSubtitleMacro(57, 38341);
		base.Character_PlayExpression_Macro("Role_57", 929, 925);
		// Matches the CreateEffect_Character call with "Role_2", 1608 and string.Empty.
		base.DestroyEffect_Character("Role_2", 1608, string.Empty);
		base.Character_PlayExpression_Macro("Role_2", 924, 922);
		base.Character_Look_Character("Role_60", "Role_57");
		base.Character_PlayAnimation_Queued_Macro("Role_60", 7, 8);
		base.Character_PlayExpression_Up("Role_60", 942);
		base.Character_PlayExpression_Down_Queued("Role_60", 926, 925, 2f);
		base.ShowSubtitleMacro(60, 38342);
		base.Character_PlayExpression_Macro("Role_60", 942, 925);
		base.Character_PlayAnimation_Queued_Macro("Role_60", 9, 1);
		base.CharacterTeleport("Role_2", "R2p5");
		base.CameraEnable("Camera_20");
		base.CameraStartToLookAtPoint("Camera_20", "C20T1");
		base.MoveCamera("Camera_20", "C20p2", 25f);
		base.Character_Look_Character("Role_2", "Role_60");
		base.Character_PlayAnimation_Queued_Macro("Role_2", 93, 1);
		base.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 2f);
		base.ShowSubtitleMacro(2, 38343);
		base.Character_Look_Character("Role_60", "Role_2");
		base.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 2f);
		base.ShowSubtitleMacro(2, 38344);
		base.Character_PlayExpression_Down_Queued("Role_2", 923, 922, 2f);
		base.ShowSubtitleMacro(2, 38345);
		base.Character_PlayExpression_Macro("Role_2", 924, 922);
		base.CameraEnable("Camera_21");
		base.MoveCamera("Camera_21", "C21p2", 25f);
		base.Character_PlayExpression_Macro("Role_2", 920, 913);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 490, 491);
		base.Sleep(3f);
		base.CameraEnable("Camera_22");
		// The looped sound 5146 is stopped by Stop_SoundEffect with the same id when Camera_25 is
		// enabled. Everything about "AM_456s" happens between the two calls.
		base.Play_SoundEffect_Loop(5146);
		// "AM_456s" is enabled here, moved and teleported, then disabled. Every call on it uses
		// the same name.
		base.StoryObject_Enable("AM_456s");
		base.Character_PlayAnimation_Queued_Macro("Role_60", 7, 8);
		base.Character_PlayExpression_Up("Role_60", 942);
		base.Character_PlayExpression_Down_Queued("Role_60", 945, 944, 2f);
		base.ShowSubtitleMacro(60, 38347);
		base.Character_PlayExpression_Macro("Role_60", 942, 944);
		// The Sleep(1f) is half of the 2f passed to this move. The object is then teleported to
		// "AMp3" before a second move to "AMp4" with 4f.
		base.StoryObject_Move("AM_456s", "AMp2", 2f);
		base.Sleep(1f);
		base.StoryObject_Teleport("AM_456s", "AMp3");
		base.StoryObject_Move("AM_456s", "AMp4", 4f);
		base.CameraEnable("Camera_23");
		base.MoveCamera("Camera_23", "C23p2", 8f);
		base.Sleep(2f);
		base.CameraEnable("Camera_24");
		base.Sleep(3f);
		// Counting only the two Sleep calls since the 4f move was issued, 2f plus 3f gives 5f
		// before this Disable.
		base.StoryObject_Disable("AM_456s");
		// Role_2 uses the same item pair as Role_60 did earlier: Show_Item here, and Hide_Item
		// with 656 and "1007" after Sleep(2f).
		base.Character_Show_Item("Role_2", 656, "1007");
		base.CameraEnable("Camera_25");
		base.Stop_SoundEffect(5146);
		base.CharacterPlayAnimationClampForever("Role_2", 492);
		base.Sleep(2f);
		base.Character_Hide_Item("Role_2", 656, "1007");
		base.Character_PlayExpression_Macro("Role_2", 918, 913);
		base.Play_SoundEffect(5071, 1);
		// Passes "1007", the same string used by both item calls on Role_2 just above.
		base.CreateEffect_Character("Role_2", 1034, "1007");
		base.Sleep(2.5f);
		base.CameraEnable("Camera_26");
		base.CameraStartToLookAtPoint("Camera_26", "C26T1");
		base.MoveCamera("Camera_26", "C26p2", 25f);
		base.Character_PlayExpression_Macro("Role_57", 942, 944);
		base.Character_PlayExpression_Down_Queued("Role_60", 945, 944, 2f);
		base.ShowSubtitleMacro(60, 38348);
		base.Character_PlayExpression_Macro("Role_60", 942, 944);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 493, 1);
		base.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 2f);
		base.ShowSubtitleMacro(2, 38349);
		base.Character_PlayExpression_Down_Queued("Role_2", 914, 913, 2f);
		base.ShowSubtitleMacro(2, 38350);
		base.Character_PlayExpression_Macro("Role_2", 918, 913);
		// Uses the two-argument Character_TurnHead; every other call in the scene passes two
		// floats as well.
		base.Character_TurnHead("Role_2", 0);
		// Moves Role_2 back to "R2p4", the point it was teleported to earlier. WaitCharacterMove
		// on the same point is issued only after Role_57's teleport and Camera_27.
		base.CharacterMove("Role_2", "R2p4", 5, 0.7f, 1);
		base.Sleep(1f);
		base.Character_PlayExpression_Macro("Role_57", 920, 904);
		base.CharacterTeleport("Role_57", "R57p6");
		base.CharacterPlayAnimation("Role_57", 92);
		base.CharacterPlayAnimation("Role_60", 48);
		base.CameraEnable("Camera_27");
		base.WaitCharacterMove("Role_2", "R2p4");
		base.Character_PlayExpression_Macro("Role_2", 930, 949);
		// Removed by DestroyEffect_Point with "effectp1" and 1007 near the end, next to the
		// removal of effect 1006 on Role_2.
		base.CreateEffect_Point("effectp1", 1007);
		// Play_SoundEffect(5065, 1) is issued seven times between here and Camera_31's second use,
		// mostly just before a Role_2 line.
		base.Play_SoundEffect(5065, 1);
		base.Story_Music(191, 100, 2, 0, 0f, 1f);
		base.Play_SoundEffect(5066, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 400, 401);
		base.Character_PlayExpression_Up("Role_2", 929);
		base.Character_PlayExpression_Down_Queued("Role_2", 950, 949, 2f);
		base.ShowSubtitleMacro(2, 38351);
		base.CameraEnable("Camera_28");
		base.CameraStartToLookAtPoint("Camera_28", "C28T1");
		base.MoveCamera("Camera_28", "C28p2", 25f);
		base.Character_TurnHead("Role_57", 2, 0.3f, 4f);
		base.Play_SoundEffect(5065, 1);
		base.Character_PlayExpression_Down_Queued("Role_2", 950, 949, 2f);
		base.ShowSubtitleMacro(2, 38352);
		base.Character_TurnHead("Role_2", 1, 2f, 2f);
		base.Character_PlayExpression_Down_Queued("Role_2", 950, 949, 2f);
		base.ShowSubtitleMacro(2, 38353);
		base.CameraEnable("Camera_30");
		base.CameraStartToLookAtPoint("Camera_30", "C30T1");
		base.MoveCamera("Camera_30", "C30p2", 20f);
		base.Play_SoundEffect(5065, 1);
		// A Role_57 subtitle with no expression calls around it.
		base.ShowSubtitleMacro(57, 38354);
		base.Character_PlayExpression_Down_Queued("Role_2", 950, 949, 2f);
		base.ShowSubtitleMacro(2, 38355);
		base.Character_PlayExpression_Macro("Role_2", 929, 949);
		base.Story_Music(50, 50, 2, 0, 0f, 1f);
		// Camera_30 was enabled before Camera_29. Shots are chosen by call order, not by the
		// number in the name, and Camera_29 gets no MoveCamera here.
		base.CameraEnable("Camera_29");
		base.Character_PlayExpression_Up("Role_57", 934);
		base.Character_PlayExpression_Down_Queued("Role_57", 938, 937, 2f);
		base.ShowSubtitleMacro(57, 38356);
		base.Character_PlayExpression_Down_Queued("Role_57", 938, 937, 2f);
		base.ShowSubtitleMacro(57, 38357);
		base.Character_PlayExpression_Macro("Role_57", 934, 937);
		base.CameraEnable("Camera_31");
		base.CameraStartToLookAtPoint("Camera_31", "C31T1");
		base.MoveCamera("Camera_31", "C31p2", 10f);
		base.Play_SoundEffect(5065, 1);
		base.Character_PlayExpression_Up("Role_2", 942);
		base.Character_PlayExpression_Down_Queued("Role_2", 941, 940, 2f);
		base.ShowSubtitleMacro(2, 38358);
		base.Character_PlayExpression_Macro("Role_2", 942, 940);
		base.Character_PlayExpression_Macro("Role_57", 921, 937);
		base.ShowSubtitleMacro(57, 38359);
		base.Character_PlayExpression_Down_Queued("Role_57", 938, 937, 2f);
		base.ShowSubtitleMacro(57, 38360);
		base.Character_PlayExpression_Macro("Role_57", 921, 937);
		base.Play_SoundEffect(5065, 1);
		base.Character_PlayExpression_Down_Queued("Role_2", 945, 944, 2f);
		base.ShowSubtitleMacro(2, 38361);
		base.Play_SoundEffect(5065, 1);
		base.Character_PlayExpression_Down_Queued("Role_2", 945, 944, 2f);
		base.ShowSubtitleMacro(2, 38362);
		base.Character_PlayExpression_Macro("Role_2", 942, 944);
		base.Character_PlayExpression_Macro("Role_2", 930, 949);
		base.Play_SoundEffect(5067, 1);
		base.Character_PlayAnimation_Queued_Macro("Role_2", 402, 403);
		base.Character_TurnHead("Role_2", 0, 2f, 2f);
		base.Character_PlayExpression_Down_Queued("Role_2", 950, 949, 2f);
		base.ShowSubtitleMacro(2, 38363);
		base.Character_PlayExpression_Macro("Role_2", 930, 949);
		// The second BackWaitAnyKey; the calls from Camera_29-1 onward are issued only after it
		// returns.
		base.BackWaitAnyKey();
		base.CameraEnable("Camera_29-1");
		// The only MoveCamera in this method that takes numbers instead of a point name.
		base.MoveCamera("Camera_29-1", 2, -1.5f, -1f, -8f, 300f);
		base.Character_PlayExpression_Up("Role_57", 909);
		base.Character_PlayExpression_Down_Queued("Role_57", 938, 937, 2f);
		base.ShowSubtitleMacro(57, 38364);
		base.Character_PlayExpression_Down_Queued("Role_57", 914, 913, 2f);
		base.ShowSubtitleMacro(57, 38365);
		base.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
		base.ShowSubtitleMacro(57, 38366);
		base.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
		base.ShowSubtitleMacro(57, 38367);
		base.Character_PlayExpression_Macro("Role_57", 909, 904);
		base.Character_PlayExpression_Up("Role_57", 929);
		base.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
		base.ShowSubtitleMacro(57, 38368);
		base.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
		base.ShowSubtitleMacro(57, 38369);
		// Camera_29 and then Camera_31 are enabled again without new LookAt or MoveCamera calls.
		base.CameraEnable("Camera_29");
		base.Character_PlayExpression_Up("Role_57", 934);
		base.Character_PlayExpression_Down_Queued("Role_57", 938, 937, 2f);
		base.ShowSubtitleMacro(57, 38370);
		base.Character_PlayExpression_Macro("Role_57", 934, 937);
		base.CameraEnable("Camera_31");
		base.Play_SoundEffect(5065, 1);
		base.Character_PlayExpression_Up("Role_2", 951);
		base.Character_PlayExpression_Down_Queued("Role_2", 950, 949, 2f);
		base.ShowSubtitleMacro(2, 38371);
		// Role_2 gets a clamped animation here, as Role_57 and Role_2 did at earlier effects.
		base.CharacterPlayAnimationClampForever("Role_2", 404);
		base.Character_PlayExpression_Up("Role_2", 930);
		base.Character_PlayExpression_Down_Queued("Role_2", 950, 949, 2f);
		base.ShowSubtitleMacro(2, 38372);
		base.Character_PlayExpression_Macro("Role_2", 930, 949);
		base.Character_PlayExpression_Macro("Role_57", 929, 937);
		// Removes the two effects created on Role_2 and at "effectp1", with arguments matching
		// their create calls.
		base.DestroyEffect_Character("Role_2", 1006, string.Empty);
		base.DestroyEffect_Point("effectp1", 1007);
		base.Character_PlayAnimation_Queued_Macro("Role_57", 93, 1);
		base.CameraEnable("Camera_32");
		base.MoveCamera("Camera_32", "C32p2", 20f);
		base.Character_PlayExpression_Down_Queued("Role_57", 905, 904, 2f);
		base.ShowSubtitleMacro(57, 38373);
		base.Character_PlayAnimation_Queued_Macro("Role_57", 122, 123);
		base.Character_PlayExpression_Up("Role_57", 920);
		base.Character_PlayExpression_Down_Queued("Role_57", 926, 925, 2f);
		base.ShowSubtitleMacro(57, 38374);
		base.Character_PlayExpression_Macro("Role_57", 920, 925);
		// Closes as the scene opened: the value goes to 1f over 1f, the Sleep(1f) matches that
		// duration, and the full-screen subtitle then uses the same 2, 2 as the first one.
		base.CameraFadeTo(1f, 1f);
		base.Sleep(1f);
		base.ShowFullScreenSubtitleMacro(38375, 2, 2);
		// Must stay last; every call above is issued before it. It passes 19001 and "ME33017",
		// which follows the same naming scheme as this class.
		base.PlayStory(19001, "ME33017");
	}
}
