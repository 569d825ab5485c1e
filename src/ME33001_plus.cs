/*
 * Runs a second version of the ME33001 scene with the same cast, lighting, music and fade pattern,
 * but a different dialogue path and different expression ids. Unlike ME33001, it mostly cuts
 * between Camera_2 and Camera_3 by calling CameraEnable rather than cross-fading, and it adds a
 * run of lines with ids near 0x8dce before moving to lines it shares with ME33001 (0x9472 to
 * 0x9481). Role_5 walks first to R5p2 and waits there, then to R5p3, and is disabled. The script
 * ends exactly as ME33001 does, with a fade and ChangeMapToExplore for map 9001.
 */
using UnityEngine;
public class ME33001_plus : M_StoryBase {

public ME33001_plus() {}

#region InitStories
/// <summary>
/// Runs top to bottom with no branching; each subtitle id's text is the same entry that ME33001
/// shows when the id is shared.
/// </summary>
protected override void InitStories (){
	ChangeAmbientLight(68,89,120);
		Story_Music_Off(1,0f);
CameraFadeTo(1f,0f);
CameraEnable("Camera_1");
EnableCharacter("Role_1");
EnableCharacter("Role_3");
EnableCharacter("Role_4");
EnableCharacter("Role_5");
CharacterPlayAnimation("Role_1",1);
CharacterPlayAnimation("Role_3",2);
// Role_4 gets pose 3 here where ME33001 gives it 2, and every resting expression pair differs from
// that file (921 with 922 or 904 instead of 934,937).
CharacterPlayAnimation("Role_4",3);
CharacterPlayAnimation("Role_5",3);
Character_PlayExpression_Macro("Role_1",921,922);
Character_PlayExpression_Macro("Role_5",909,913);
Character_PlayExpression_Macro("Role_3",921,904);
Character_PlayExpression_Macro("Role_4",921,904);
CharacterRotateToCharacter("Role_1","Role_5",0f);
CharacterRotateToCharacter("Role_5","Role_1",0f);
CharacterRotateToCharacter("Role_3","Role_5",0f);
CharacterRotateToCharacter("Role_4","Role_5",0f);
// Unlike ME33001, no MoveCamera is started on Camera_1 before the fade-in, so the opening shot's
// camera is not moved.
CameraFadeTo(0f,1f);
Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_5", 914, 913 , 1f);
		ShowSubtitleMacro(0x00000005, 0x000095f0);
		Character_PlayExpression_Macro("Role_5",921,904);
		ShowSubtitleMacro(0x00000005, 0x000095f1);
		Character_PlayAnimation_Queued_Macro("Role_1", 112, 1 );
		Character_PlayExpression_Down_Queued("Role_1", 923, 922 , 3f);
		ShowSubtitleMacro(0x00000001, 0x00009473);
		Character_PlayExpression_Macro("Role_1",921,922);
CameraEnable("Camera_2");
		Character_PlayExpression_Down_Queued("Role_1", 923, 922 , 3f);
		ShowSubtitleMacro(0x00000001, 0x00008dce);
		Character_PlayExpression_Macro("Role_1",921,922);
		Character_PlayAnimation_Queued_Macro("Role_5", 56, 1 );
		Character_PlayExpression_Down_Queued("Role_5", 914, 913 , 2f);
		ShowSubtitleMacro(0x00000005, 0x00008dcf);
		Character_PlayExpression_Macro("Role_5",909,913);
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1 );
		Character_PlayExpression_Down_Queued("Role_1", 923, 922 , 3f);
		ShowSubtitleMacro(0x00000001, 0x00008dd0);
		Character_PlayExpression_Macro("Role_1",921,922);
		Character_PlayAnimation_Queued_Macro("Role_1", 69, 1 );
		Character_PlayExpression_Down_Queued("Role_1", 923, 922 , 3f);
		ShowSubtitleMacro(0x00000001, 0x00008dd1);
		Character_PlayExpression_Macro("Role_1",921,922);
		Character_PlayAnimation_Queued_Macro("Role_1", 76, 77);
		Character_PlayExpression_Up("Role_1",903);
		Character_PlayExpression_Down_Queued("Role_1", 923, 922 , 3f);
		ShowSubtitleMacro(0x00000001, 0x00008dd2);
		Character_PlayExpression_Macro("Role_1",921,922);
// CameraEnable is called without a cross-fade, and here it alternates between Camera_3 and
// Camera_2 in step with the speaker: 3 for Role_5's lines, 2 for Role_1's.
CameraEnable("Camera_3");
		ShowSubtitleMacro(0x00000005, 0x00008dd3);
		Character_PlayAnimation_Queued_Macro("Role_5", 56, 1 );
		ShowSubtitleMacro(0x00000005, 0x00008dd4);
CameraEnable("Camera_2");
		Character_PlayAnimation_Queued_Macro("Role_1", 78, 1 );
		ShowSubtitleMacro(0x00000001, 0x00008dd5);
		Character_PlayAnimation_Queued_Macro("Role_1", 122, 123);
		ShowSubtitleMacro(0x00000001, 0x00008dd6);
		ShowSubtitleMacro(0x00000001, 0x00008dd7);
		Character_PlayAnimation_Queued_Macro("Role_1", 124, 1 );
		ShowSubtitleMacro(0x00000001, 0x00008dd8);
CameraEnable("Camera_3");
		Character_PlayAnimation_Queued_Macro("Role_5", 57, 1 );
		ShowSubtitleMacro(0x00000005, 0x00008dd9);
		ShowSubtitleMacro(0x00000005, 0x00009472);
CameraEnable("Camera_2");
		Character_PlayAnimation_Queued_Macro("Role_1", 112, 1 );
		ShowSubtitleMacro(0x00000001, 0x00008dda);
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1 );
		ShowSubtitleMacro(0x00000001, 0x00008ddb);
		Character_PlayAnimation_Queued_Macro("Role_1", 97, 1 );
		ShowSubtitleMacro(0x00000001, 0x00008ddc);
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		ShowSubtitleMacro(0x00000001, 0x00008ddd);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1 );
CameraEnable("Camera_3");
		ShowSubtitleMacro(0x00000005, 0x00008dde);
		Character_PlayAnimation_Queued_Macro("Role_5", 55, 1 );
		ShowSubtitleMacro(0x00000005, 0x00008ddf);
CameraEnable("Camera_2");
		ShowSubtitleMacro(0x00000001, 0x00008de0);
		ShowSubtitleMacro(0x00000001, 0x00008de1);
		Character_PlayAnimation_Queued_Macro("Role_1", 56, 1 );
		ShowSubtitleMacro(0x00000001, 0x00008de2);
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		ShowSubtitleMacro(0x00000001, 0x00009474);
CameraEnable("Camera_3");
Character_TurnHead("Role_5",2);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904 , 1f);
		ShowSubtitleMacro(0x00000005, 0x00009475);
		Character_PlayExpression_Macro("Role_5",921,904);
Character_TurnHead("Role_5",0);
		Character_PlayAnimation_Queued_Macro("Role_5", 112, 1 );
		Character_PlayExpression_Down_Queued("Role_5", 905, 904 , 2f);
		ShowSubtitleMacro(0x00000005, 0x00009476);
		Character_PlayExpression_Macro("Role_5",921,904);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		Character_PlayAnimation_Queued_Macro("Role_5", 56, 1 );
		Character_PlayExpression_Down_Queued("Role_5", 905, 904 , 2f);
		ShowSubtitleMacro(0x00000005, 0x00009477);
		Character_PlayExpression_Macro("Role_5",921,904);
		Character_PlayAnimation_Queued_Macro("Role_5", 52, 53);
		Character_PlayExpression_Up("Role_5",903);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904 , 2f);
		ShowSubtitleMacro(0x00000005, 0x00009478);
		Character_PlayExpression_Macro("Role_5",921,904);
		Character_PlayAnimation_Queued_Macro("Role_5", 54, 1 );
		Character_PlayExpression_Down_Queued("Role_5", 905, 904 , 2f);
		ShowSubtitleMacro(0x00000005, 0x00009479);
		Character_PlayExpression_Macro("Role_5",921,904);
// Turns Role_5 to 180 degrees, as in ME33001, before it starts to walk away.
CharacterRotateToAngleMacro("Role_5",180f,0.5f,5);
		Character_PlayAnimation_Queued_Macro("Role_1", 91, 92);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904 , 1f);
		ShowSubtitleMacro(0x00000001, 0x0000947a);
		Character_PlayExpression_Macro("Role_1",921,904);
		Character_PlayAnimation_Queued_Macro("Role_1", 93, 1 );
CameraEnable("Camera_5");
// The WaitCharacterMove makes the two lines below run only after the wait on R5p2, so Role_5
// speaks from there; the later move to R5p3 has no such wait.
CharacterMove("Role_5","R5p2",5,0.5f,1);
		WaitCharacterMove("Role_5","R5p2");
		Character_PlayExpression_Macro("Role_5",935,937);
		ShowSubtitleMacro(0x00000005, 0x0000947b);
		Character_PlayExpression_Macro("Role_5",934,937);
		ShowSubtitleMacro(0x00000005, 0x0000947c);
CharacterMove("Role_5","R5p3",6,1f,1);
// Two seconds separate the final move from DisableCharacter, the same gap ME33001 uses.
Sleep(2f);
CharacterRotateToCharacter("Role_3","Role_1",0f);
CharacterRotateToCharacter("Role_4","Role_1",0f);
DisableCharacter("Role_5");
CameraEnable("Camera_6");
		Character_PlayExpression_Down_Queued("Role_4", 905, 904 , 1f);
		ShowSubtitleMacro(0x00000004, 0x0000947d);
		Character_PlayExpression_Macro("Role_4",921,904);
		Character_PlayExpression_Macro("Role_3",921,904);
		ShowSubtitleMacro(0x00000003, 0x0000947e);
// The head turn spans only the 0x947f line, being reset right after it.
Character_TurnHead("Role_1",2);
		Character_PlayExpression_Up_Queued("Role_1", 903, 901 , 1f);
		ShowSubtitleMacro(0x00000001, 0x0000947f);
Character_TurnHead("Role_1",0);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904 , 2f);
		ShowSubtitleMacro(0x00000001, 0x00009480);
		Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904 , 2f);
		ShowSubtitleMacro(0x00000001, 0x00009481);
		// Role_1 ends on 901,904, a different pair from its resting 921,922 at setup.
		Character_PlayExpression_Macro("Role_1",901,904);
CameraFadeTo(1f,1f);
Sleep(1f);
// Same exit as ME33001, so both versions leave to the same map at the same position values.
ChangeMapToExplore(9001,0f,0.2f,-160f,0f);
}
#endregion

}
