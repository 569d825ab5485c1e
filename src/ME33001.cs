/*
 * Runs a scripted scene as one fixed sequence of calls inherited from M_StoryBase, with no
 * branches, fields or state of its own. CameraFadeTo(1f,0f) comes before the lighting, music,
 * character and pose setup, and CameraFadeTo(0f,1f) only after it. A dialogue follows in which
 * each subtitle sits between queued expression or animation calls. Shots change through Camera_1
 * to Camera_6, and Role_5 walks to R5p3 and is disabled before the last lines. The scene ends with
 * a fade back to 1 and ChangeMapToExplore for map 9001.
 */
using UnityEngine;
public class ME33001 : M_StoryBase {

public ME33001() {}

#region InitStories
/// <summary>
/// Every step runs in the order written, so moving a call moves it in the scene; calls that share a
/// role or camera name act on the same object.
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
CharacterPlayAnimation("Role_4",2);
CharacterPlayAnimation("Role_5",3);
Character_PlayExpression_Macro("Role_3",934,937);
Character_PlayExpression_Macro("Role_4",934,937);
Character_PlayExpression_Macro("Role_5",936,904);
Character_PlayExpression_Macro("Role_1",934,937);
CharacterRotateToCharacter("Role_1","Role_5",0f);
CharacterRotateToCharacter("Role_5","Role_1",0f);
CharacterRotateToCharacter("Role_3","Role_5",0f);
CharacterRotateToCharacter("Role_4","Role_5",0f);
MoveCamera("Camera_1","C1p2",20f);
CameraFadeTo(0f,1f);
// The one-second Sleep matches the one-second fade-in above, so dialogue starts only once the
// fade's time has passed.
Sleep(1f);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904 , 2f);
		// The first argument is the number from the speaking role's name, here 5 for Role_5; the
		// second is the line's id. Ids 0x9472 and 0x9473 to 0x9481 are also used by ME33001_plus,
		// so both scenes share these entries.
		ShowSubtitleMacro(0x00000005, 0x00009471);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904 , 2f);
		ShowSubtitleMacro(0x00000005, 0x00009472);
		// Closes the talk expression queued before the two lines by putting Role_5 back on
		// 936,904, its pair from setup.
		Character_PlayExpression_Macro("Role_5",936,904);
CameraEnable("Camera_2");
CameraStartToLookAtPoint("Camera_2","C2T1");
MoveCamera("Camera_2","C2p2",20f);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937 , 2f);
		Character_PlayAnimation_Queued_Macro("Role_1", 112, 1 );
		ShowSubtitleMacro(0x00000001, 0x00009473);
		Character_PlayExpression_Down_Queued("Role_1", 938, 937 , 2f);
		Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
		ShowSubtitleMacro(0x00000001, 0x00009474);
		Character_PlayExpression_Macro("Role_1",934,937);
CameraEnable("Camera_3");
CameraStartToLookAtPoint("Camera_3","C3T1");
MoveCamera("Camera_3","C3p2",20f);
Character_PlayExpression_Up("Role_5",934);
		Character_PlayExpression_Down_Queued("Role_5", 938, 937 , 2f);
		ShowSubtitleMacro(0x00000005, 0x00009475);
		Character_PlayExpression_Up_Queued("Role_5",935,934 , 1f);
// Both effects are attached to Role_5 at named bones, and the Sleep after them spaces them from
// the next expression change.
CreateEffect_Character("Role_5", 2025,"FU-Bone002");
CreateEffect_Character("Role_5", 2026,"FU-Bone004");
Sleep(1f);
Character_PlayExpression_Up_Queued("Role_5",935,934 , 0.5f);
Character_TurnHead("Role_5",2,0.4f,4f);
Sleep(1f);
		Character_PlayAnimation_Queued_Macro("Role_5", 112, 1 );
		Character_PlayExpression_Up_Queued("Role_5",935,934 , 3f);
		Character_PlayExpression_Down_Queued("Role_5", 938, 937 , 2f);
		ShowSubtitleMacro(0x00000005, 0x00009476);
		Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
		Character_Look_Character("Role_5","Role_1");
		Character_PlayExpression_Up("Role_5",909);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904 , 2f);
		ShowSubtitleMacro(0x00000005, 0x00009477);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904 , 2f);
		Character_PlayAnimation_Queued_Macro("Role_5", 52, 53);
		ShowSubtitleMacro(0x00000005, 0x00009478);
		Character_PlayAnimation_Queued_Macro("Role_5", 54, 1);
		Character_TurnHead("Role_5",2,0.4f,4f);
		Character_PlayExpression_Up_Queued("Role_5",935,934 , 0.3f);
		Character_PlayExpression_Down_Queued("Role_5", 905, 904 , 2f);
		ShowSubtitleMacro(0x00000005, 0x00009479);
		Character_PlayExpression_Macro("Role_5",934,904);
Character_TurnHead("Role_5",0);
CameraCrossFade("Camera_3","Camera_4",1.5f);
CharacterRotateToAngleMacro("Role_5",180f,0.5f,5);
		Character_PlayExpression_Up("Role_1", 951 );
		Character_PlayExpression_Down_Queued("Role_1", 938, 937 , 2f);
		ShowSubtitleMacro(0x00000001, 0x0000947a);
		Character_PlayExpression_Macro("Role_1",951,937);
Character_TurnHead("Role_5",4,0.4f,2f);
		Character_PlayExpression_Up_Queued("Role_5",935,934 , 0.3f);
// The four effects all target the same "Face-controller" point, with one-second Sleeps splitting
// them into the groups 2029, then 2030 and 2031 together, then 2032.
CreateEffect_Character("Role_5", 2029,"Face-controller");
Sleep(1f);
CreateEffect_Character("Role_5", 2030,"Face-controller");
CreateEffect_Character("Role_5", 2031,"Face-controller");
Sleep(1f);
CreateEffect_Character("Role_5", 2032,"Face-controller");
Sleep(1f);
Character_PlayExpression_Up("Role_4",935);
Character_TurnHead("Role_5",2,0.4f,4f);
Sleep(1f);
		ShowSubtitleMacro(0x00000005, 0x0000947b);
Character_PlayExpression_Up("Role_4",934);
		ShowSubtitleMacro(0x00000005, 0x0000947c);
Character_TurnHead("Role_5",0,0.4f,4f);
// Role_5 is only disabled after the 1.5-second cross-fade and a two-second Sleep, so the move has
// that time before the character is removed.
CharacterMove("Role_5","R5p3",6,1f,1);
CameraCrossFade("Camera_4","Camera_5",1.5f);
Sleep(2f);
// With Role_5 gone, Role_3 and Role_4 are turned from Role_5 to Role_1 for the remaining lines.
CharacterRotateToCharacter("Role_3","Role_1",0f);
CharacterRotateToCharacter("Role_4","Role_1",0f);
DisableCharacter("Role_5");
CameraCrossFade("Camera_5","Camera_6",1.5f);
MoveCamera("Camera_6","C6p2",20f);
		Character_PlayExpression_Up("Role_4", 936 );
		Character_PlayExpression_Down_Queued("Role_4", 938, 937 , 2f);
		ShowSubtitleMacro(0x00000004, 0x0000947d);
		Character_PlayExpression_Macro("Role_4",936,937);
		ShowSubtitleMacro(0x00000003, 0x0000947e);
		Character_PlayExpression_Macro("Role_3",934,937);
		ShowSubtitleMacro(0x00000001, 0x0000947f);
		Character_PlayExpression_Up_Queued("Role_1",935,934 , 1f);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904 , 2f);
		ShowSubtitleMacro(0x00000001, 0x00009480);
		Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
		Character_PlayExpression_Up("Role_1",936);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904 , 2f);
		ShowSubtitleMacro(0x00000001, 0x00009481);
		Character_PlayExpression_Macro("Role_1",936,904);
// Mirrors the opening: fade to 1 over one second, wait that second, then leave the story for map
// 9001.
CameraFadeTo(1f,1f);
Sleep(1f);
ChangeMapToExplore(9001,0f,0.2f,-160f,0f);
}
#endregion

}
