/*
 * Runs a scene in which five characters walk in, are teleported to a second set of points, and
 * walk on to a third before the dialogue. Each role has its own named points, like R1p2, R1p3 and
 * R1p4 for Role_1. Calls to WaitCharacterMove hold the script until Role_1 and Role_53 have their
 * R*p4 waits done, and only then are they turned. After the talk between Role_1, Role_53 and
 * Role_204, the camera fades out and PlayStory(9002,"ME33003") starts the next scene instead of
 * returning to a map.
 */
using UnityEngine;
public class ME33002 : M_StoryBase {

public ME33002() {}

#region InitStories
/// <summary>
/// Like the ME33001 scripts, the body is one fixed sequence; the speaker code in each
/// ShowSubtitleMacro is the role's number in hex, so 0x35 is 53 for Role_53 and 0xcc is 204 for
/// Role_204.
/// </summary>
protected override void InitStories (){
	ChangeAmbientLight(68,89,120);
		Story_Music_Off(1,0f);
CameraFadeTo(1f,0f);
CameraEnable("Camera_1");
EnableCharacter("Role_1");
EnableCharacter("Role_3");
EnableCharacter("Role_4");
EnableCharacter("Role_53");
EnableCharacter("Role_204");
CharacterPlayAnimation("Role_1",1);
CharacterPlayAnimation("Role_3",1);
CharacterPlayAnimation("Role_4",1);
CharacterPlayAnimation("Role_53",1);
CharacterPlayAnimation("Role_204",1);
Character_PlayExpression_Macro("Role_1",901,904);
Character_PlayExpression_Macro("Role_3",901,904);
Character_PlayExpression_Macro("Role_4",901,904);
Character_PlayExpression_Macro("Role_53",901,904);
// Role_53 and Role_204 move with 0.7f, where the other three use 0.5f.
CharacterMove("Role_1","R1p2",5,0.5f,1);
CharacterMove("Role_3","R3p2",5,0.5f,1);
CharacterMove("Role_4","R4p2",5,0.5f,1);
CharacterMove("Role_53","R53p2",5,0.7f,1);
CharacterMove("Role_204","R204p2",5,0.7f,1);
MoveCamera("Camera_1","C1p2",15f);
CameraFadeTo(0f,1f);
// The two Sleeps add up to three seconds: one for the fade-in and two more for the walk to play
// out.
Sleep(1f);
Sleep(2f);
CameraCrossFade("Camera_1","Camera_2",0.5f);
MoveCamera("Camera_2","C2p2",20f);
		Character_PlayExpression_Up("Role_53", 911 );
		Character_PlayExpression_Down_Queued("Role_53", 945, 944 , 2f);
		ShowSubtitleMacro(0x00000035, 0x00009482);
		Character_PlayExpression_Macro("Role_53",911,944);
		Character_PlayExpression_Up("Role_1", 942 );
		Character_PlayExpression_Down_Queued("Role_1", 945, 944 , 2f);
		ShowSubtitleMacro(0x00000001, 0x00009483);
// The teleports put all five roles on their p3 points in the same step as the cut to Camera_4, so
// the jump is not seen from a camera that was in use during the walk.
CharacterTeleport("Role_1","R1p3");
CharacterTeleport("Role_3","R3p3");
CharacterTeleport("Role_4","R4p3");
CharacterTeleport("Role_53","R53p3");
CharacterTeleport("Role_204","R204p3");
CameraEnable("Camera_4");
MoveCamera("Camera_4","C4p2",25f);
CharacterMove("Role_1","R1p4",6,1f,1);
// The last argument differs per role here (1, 2 or 3), while the others in this file pass 1.
CharacterMove("Role_3","R3p4",5,0.5f,2);
CharacterMove("Role_4","R4p4",5,0.5f,3);
CharacterMove("Role_53","R53p4",5,0.5f,1);
CharacterMove("Role_204","R204p4",5,0.5f,1);
WaitCharacterMove("Role_1","R1p4");
CharacterRotateToCharacter("Role_1","Role_53",0f);
WaitCharacterMove("Role_53","R53p4");
CharacterRotateToAngle("Role_53",190f,0f);
		Character_PlayExpression_Macro("Role_3",907,913);
		Character_PlayExpression_Macro("Role_4",907,913);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904 , 2f);
		ShowSubtitleMacro(0x00000001, 0x00009484);
		Character_PlayAnimation_Queued_Macro("Role_1", 102, 1 );
		Character_PlayExpression_Down_Queued("Role_1", 905, 904 , 2f);
		ShowSubtitleMacro(0x00000001, 0x00009485);
		Character_PlayExpression_Macro("Role_1",942,904);
CharacterRotateToCharacter("Role_3","Role_53",0f);
CharacterRotateToCharacter("Role_4","Role_53",0f);
CharacterRotateToCharacter("Role_204","Role_1",0f);
CameraEnable("Camera_5");
		Character_PlayAnimation_Queued_Macro("Role_53", 56, 1 );
		Character_PlayExpression_Up("Role_53", 911 );
		Character_PlayExpression_Down_Queued("Role_53", 914, 913 , 2f);
		ShowSubtitleMacro(0x00000035, 0x00009486);
		Character_PlayExpression_Up("Role_53", 918 );
		Character_PlayExpression_Down_Queued("Role_53", 914, 913 , 2f);
		ShowSubtitleMacro(0x00000035, 0x00009487);
		Character_PlayAnimation_Queued_Macro("Role_53", 13, 14);
		Character_PlayExpression_Up("Role_53",911);
		Character_PlayExpression_Down_Queued("Role_53", 914, 913 , 2f);
		ShowSubtitleMacro(0x00000035, 0x00009488);
		Character_PlayExpression_Macro("Role_53",911,913);
CameraEnable("Camera_6");
CameraStartToLookAtPoint("Camera_6","C6T1");
MoveCamera("Camera_6","C6p2",30f);
		Character_PlayExpression_Up("Role_1", 921 );
		Character_PlayExpression_Down_Queued("Role_1", 905, 904 , 2f);
		ShowSubtitleMacro(0x00000001, 0x00009489);
		Character_PlayAnimation_Queued_Macro("Role_1", 66, 67);
		Character_PlayExpression_Down_Queued("Role_1", 905, 904 , 2f);
		ShowSubtitleMacro(0x00000001, 0x0000948a);
		Character_PlayExpression_Macro("Role_1",921,904);
		Character_PlayAnimation_Queued_Macro("Role_1", 68, 1 );
		// Role_204's four lines have no expression calls around them, unlike the other speakers,
		// because Role_204 gets no expression pair in setup.
		Character_PlayAnimation_Queued_Macro("Role_204", 52, 53);
		ShowSubtitleMacro(0x000000cc, 0x0000948b);
		Character_PlayAnimation_Queued_Macro("Role_204", 54, 1 );
		ShowSubtitleMacro(0x000000cc, 0x0000948c);
		Character_PlayAnimation_Queued_Macro("Role_204", 56, 1 );
		ShowSubtitleMacro(0x000000cc, 0x0000948d);
		ShowSubtitleMacro(0x000000cc, 0x0000948e);
		Character_PlayAnimation_Queued_Macro("Role_53", 15, 1 );
		Character_PlayExpression_Down_Queued("Role_53", 914, 913 , 2f);
		ShowSubtitleMacro(0x00000035, 0x0000948f);
		Character_PlayExpression_Macro("Role_53",911,913);
		Character_PlayAnimation_Queued_Macro("Role_1", 111, 1 );
		Character_PlayExpression_Down_Queued("Role_1", 914, 913 , 2f);
		ShowSubtitleMacro(0x00000001, 0x00009490);
		Character_PlayExpression_Macro("Role_1",921,913);
		Character_PlayAnimation_Queued_Macro("Role_53", 110, 1 );
		Character_PlayExpression_Up("Role_53", 911 );
		Character_PlayExpression_Down_Queued("Role_53", 917, 913 , 3f);
		ShowSubtitleMacro(0x00000035, 0x00009491);
CameraFadeTo(1f,1f);
Sleep(1f);
// Ends by handing over to "ME33003" with 9002 after the one-second fade, rather than by calling
// ChangeMapToExplore.
PlayStory(9002,"ME33003");
}
#endregion

}
