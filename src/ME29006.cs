/*
 * Plays one cutscene as a single linear run of calls into M_StoryBase helpers: it sets up light
 * and music, fades in, plays dialogue among Role_1, Role_3, Role_4 and Role_6, then an effects
 * sequence that removes three scene roles, the arrival of Role_79 with three companions, and
 * finally a fight. Every value is a literal id or a scene point name, so the order of calls
 * carries the timing; Sleep calls and queued expressions pace each beat. Roles enabled with
 * EnableCharacter are later driven only through Character_ helpers, and roles enabled with
 * StoryObject_Enable only through StoryObject_ helpers. The run ends by starting fight 581 and
 * then handing off to the script named ME29007.
 */
using UnityEngine;
/// <summary>
///        <script>ME29006</script>
///        <name>讯问1</name>
///        <category>剧情</category>
///        <subcategory>主线剧情</subcategory>
/// </summary>
public class ME29006 : M_StoryBase
{
	/// <summary>
	/// All setup, staging, dialogue, effects and the fight are issued in this one override, in call
	/// order; no other member is declared, so any change to the scene is a change to this sequence.
	/// </summary>
	protected override void InitStories()
	{
// Lighting and music are set before the first fade so the opening frames already use them.
ChangeAmbientLight(45,60,80);
Story_Music_Off(1,0.0f);
// The fade to 1.0 with a 0.0 second argument is issued before any staging, and the fade back at
// the CameraFadeTo(0.0f,0.5f) call comes only after the camera and the Role_4xx objects are set,
// so that staging happens behind the fade.
CameraFadeTo(1.0f,0.0f);
CameraEnable("Camera_1");
// The ids passed here with true are 409 and 411 to 417. Only 409, 412, 413, 414 and 417 are passed
// again with false near the end; 411, 415 and 416 are left out, and those are the three roles
// disabled during the effects sequence.
HideSceneObject(409,true);
HideSceneObject(411,true);
HideSceneObject(412,true);
HideSceneObject(413,true);
HideSceneObject(414,true);
HideSceneObject(415,true);
HideSceneObject(416,true);
HideSceneObject(417,true);
// Each Role_4xx name here matches a numeric id in the HideSceneObject calls just above; both sets
// are addressed together at this point.
StoryObject_Enable("Role_409");
StoryObject_Enable("Role_411");
StoryObject_Enable("Role_412");
StoryObject_Enable("Role_413");
StoryObject_Enable("Role_414");
StoryObject_Enable("Role_415");
StoryObject_Enable("Role_416");
StoryObject_Enable("Role_417");
// The Sleep that follows uses the same 0.5 as this fade's second argument, so the next action
// waits for it.
CameraFadeTo(0.0f,0.5f);
Sleep(0.5f);
StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_409",2007,2009);
Sleep(1.0f);
// Role_1, Role_3 and Role_4 are enabled as characters, but Role_6 as a story object, which is why
// every later call for Role_6 uses a StoryObject_ variant.
EnableCharacter("Role_1");
EnableCharacter("Role_3");
EnableCharacter("Role_4");
StoryObject_Enable("Role_6");
CharacterPlayAnimation("Role_1",1);
CharacterPlayAnimation("Role_3",1);
CharacterPlayAnimation("Role_4",1);
StoryObject_PlayAnim("Role_6",1);
Character_PlayExpression_Macro("Role_1",901,904);
Character_PlayExpression_Macro("Role_3",901,904);
Character_PlayExpression_Macro("Role_4",901,904);
// All three characters get the same arguments 5, 0.8f and 1 and head for their own p2 point, so
// they advance together while Camera_2 moves.
CharacterMove("Role_1","R1p2",5,0.8f,1);
CharacterMove("Role_3","R3p2",5,0.8f,1);
CharacterMove("Role_4","R4p2",5,0.8f,1);
StoryObject_Move_PlayAnim("Role_6","R6p2",1,2.0f);
CameraEnable("Camera_2");
CameraStartToLookAtPoint("Camera_2","C2T1");
MoveCamera("Camera_2","C2p2",20.0f);
Sleep(3.0f);
Character_PlayExpression_Down_Queued("Role_1",905,904,3.0f);
ShowSubtitleMacro(1,30079);
Character_PlayExpression_Macro("Role_1",901,904);
// After the cut to Camera_3 every role is teleported and reset to animation 1, which snaps
// positions left by the CharacterMove calls; Role_1 goes to R1p2-1 rather than R1p2.
CharacterTeleport("Role_1","R1p2-1");
CharacterTeleport("Role_3","R3p2");
CharacterTeleport("Role_4","R4p2");
StoryObject_Teleport("Role_6","R6p2");
CharacterPlayAnimation("Role_1",1);
CharacterPlayAnimation("Role_3",1);
CharacterPlayAnimation("Role_4",1);
StoryObject_PlayAnim("Role_6",1);
CharacterRotateToAngle("Role_1",250.0f,0.0f);
CharacterRotateToAngle("Role_4",310.0f,0.0f);
// Queued animation macros come in pairs: an opening call such as 52,53 is later followed by 54,1,
// and 13,14 by 15,1.
Character_PlayAnimation_Queued_Macro("Role_1",73,74);
CameraEnable("Camera_3");
Character_TurnHead("Role_1",3,0.4f,4.0f);
Character_TurnHead("Role_4",4,0.4f,4.0f);
Character_TurnHead("Role_3",1,0.4f,4.0f);
Sleep(1.0f);
Character_TurnHead("Role_1",4,0.4f,4.0f);
Character_TurnHead("Role_4",3,0.4f,4.0f);
Character_TurnHead("Role_3",4,0.4f,4.0f);
Sleep(1.0f);
// An Up_Queued and a Down_Queued expression for the same role, each with 1.0f, then a Sleep of
// 1.0f, make a short beat with no subtitle.
Character_PlayExpression_Up_Queued("Role_1",902,901,1.0f);
Character_PlayExpression_Down_Queued("Role_1",954,904,1.0f);
Sleep(1.0f);
Character_Look_Character("Role_3","Role_1");
Character_Look_Character("Role_4","Role_1");
Character_Look_Character("Role_1","Role_4");
Character_Look_Character("Role_3","Role_1");
Sleep(0.5f);
Character_PlayExpression_Down_Queued("Role_1",905,904,3.0f);
ShowSubtitleMacro(1,30080);
Character_PlayExpression_Macro("Role_1",901,904);
StoryObject_Look_Character("Role_6","Role_4");
Character_Look_Character("Role_4","Role_1");
Character_Look_Character("Role_3","Role_4");
// Role_1 and Role_4 start queued gestures together, then Role_4 says two lines, 30081 and 30082.
Character_PlayAnimation_Queued_Macro("Role_1",75,1);
Character_PlayAnimation_Queued_Macro("Role_4",69,3);
Character_PlayExpression_Up("Role_4",907);
Character_PlayExpression_Down_Queued("Role_4",914,913,3.0f);
ShowSubtitleMacro(4,30081);
Character_PlayExpression_Down_Queued("Role_4",914,913,3.0f);
ShowSubtitleMacro(4,30082);
Character_PlayExpression_Macro("Role_4",907,913);
Character_PlayExpression_Up_Queued("Role_1",902,907,1.0f);
Character_PlayExpression_Down_Queued("Role_1",954,913,1.0f);
Sleep(1.0f);
StoryObject_Look_Character("Role_6","Role_1");
Character_PlayExpression_Macro("Role_3",907,913);
Character_Look_Character("Role_3","Role_1");
Sleep(0.5f);
Character_PlayAnimation_Queued_Macro("Role_1",69,1);
Character_PlayExpression_Down_Queued("Role_1",905,904,2.0f);
ShowSubtitleMacro(1,30083);
Character_PlayExpression_Down_Queued("Role_1",905,904,3.0f);
ShowSubtitleMacro(1,30084);
Character_PlayExpression_Macro("Role_1",907,904);
CharacterRotateToAngleMacro("Role_1",205.0f,0.5f,5);
Character_PlayAnimation_Queued_Macro("Role_1",52,53);
Character_PlayExpression_Down_Queued("Role_1",914,913,3.0f);
ShowSubtitleMacro(1,30085);
Character_PlayExpression_Macro("Role_1",907,913);
Character_PlayAnimation_Queued_Macro("Role_1",54,1);
StoryObject_Look_Character("Role_6","Role_4");
Character_Look_Character("Role_3","Role_4");
Character_PlayExpression_Down_Queued("Role_4",955,913,1.0f);
Sleep(1.0f);
Character_PlayAnimation_Queued_Macro("Role_4",4,1);
Character_PlayExpression_Down_Queued("Role_4",914,913,2.0f);
ShowSubtitleMacro(4,30086);
Character_PlayExpression_Macro("Role_4",907,913);
// Passing 0 here, and in the later group that clears Role_1, Role_3, Role_4 and Role_6 at once,
// comes before the cut so the next shot's head poses start from that value.
Character_TurnHead("Role_1",0);
Sleep(0.5f);
StoryObject_PlayAnimation_Queued_Macro("Role_6",3001,1);
ShowSubtitleMacro(6,30087);
Character_TurnHead("Role_1",0);
Character_TurnHead("Role_3",0);
Character_TurnHead("Role_4",0);
StoryObject_TurnHead("Role_6",0);
// Staging moves to the p3 points before Camera_4 is enabled; Role_6 is also set to a fixed angle
// of 345.
CharacterTeleport("Role_1","R1p3");
CharacterTeleport("Role_3","R3p3");
CharacterTeleport("Role_4","R4p3");
StoryObject_Teleport("Role_6","R6p3");
StoryObject_RotateTo_Angle("Role_6",345.0f,0.0f);
CameraEnable("Camera_4");
// Unlike the earlier StoryObject_Move_PlayAnim call, this one passes false and is followed by
// Wait_StoryObject_Move with the same target point, so the looping animation 3017 starts only once
// Role_6 is at R6p4.
StoryObject_Move_PlayAnim("Role_6","R6p4",1,3.0f,false);
Wait_StoryObject_Move("Role_6","R6p4");
StoryObject_PlayAnim_Loop("Role_6",3017);
Character_PlayAnimation_Queued_Macro("Role_1",13,14);
Character_PlayExpression_Down_Queued("Role_1",905,904,3.0f);
ShowSubtitleMacro(1,30088);
Character_PlayExpression_Down_Queued("Role_1",905,904,3.0f);
ShowSubtitleMacro(1,30089);
Character_PlayExpression_Macro("Role_1",901,904);
Character_TurnHead("Role_1",1);
Sleep(1.0f);
Character_TurnHead("Role_1",0);
Character_PlayExpression_Down_Queued("Role_1",905,904,3.0f);
ShowSubtitleMacro(1,30090);
Character_PlayExpression_Macro("Role_1",901,904);
CameraEnable("Camera_5");
MoveCamera("Camera_5","C5p2",20.0f);
Character_PlayAnimation_Queued_Macro("Role_3",69,3);
Character_Look_Character("Role_3","Role_1");
Character_Look_Character("Role_4","Role_3");
Sleep(1.0f);
Character_PlayExpression_Down_Queued("Role_3",905,904,3.0f);
ShowSubtitleMacro(3,30091);
Character_Look_Character("Role_1","Role_3");
Character_PlayExpression_Down_Queued("Role_3",905,904,3.0f);
ShowSubtitleMacro(3,30092);
Character_PlayExpression_Macro("Role_3",909,904);
Character_Look_Character("Role_4","Role_1");
Character_Look_Character("Role_1","Role_3");
Character_PlayExpression_Down_Queued("Role_1",954,904,2.0f);
Sleep(1.0f);
Character_PlayExpression_Down_Queued("Role_1",905,904,3.0f);
ShowSubtitleMacro(1,30093);
Character_PlayExpression_Macro("Role_1",901,904);
Character_PlayAnimation_Queued_Macro("Role_1",15,1);
// A full fade over 1.0 s, matched by Sleep(1.0f), hides the shot change: expressions, teleports to
// the p3-1 points, the shown item and the new camera are all set while the screen is faded.
CameraFadeTo(1.0f,1.0f);
Sleep(1.0f);
Character_PlayExpression_Macro("Role_3",907,913);
Character_PlayExpression_Macro("Role_4",907,913);
Character_TurnHead("Role_1",0);
Character_Look_Character("Role_4","Role_1");
CharacterTeleport("Role_3","R3p3-1");
CharacterTeleport("Role_4","R4p3-1");
// Item 1503 with key "1006" stays shown until the Character_Hide_Item call with the same two
// arguments, so both calls must be changed together.
Character_Show_Item("Role_1",1503,"1006");
CharacterPlayAnimation("Role_1",123);
CharacterRotateToAngle("Role_1",285.0f,0.0f);
CameraEnable("Camera_6");
CameraStartToLookAtPoint("Camera_6","C6T1");
MoveCamera("Camera_6","C6p2",20.0f);
CameraFadeTo(0.0f,1.0f);
Sleep(1.0f);
Character_PlayExpression_Up_Queued("Role_1",902,901,1.0f);
Character_PlayExpression_Down_Queued("Role_1",954,904,1.0f);
Sleep(1.0f);
Character_Look_Character("Role_1","Role_3");
Character_PlayAnimation_Queued_Macro("Role_1",124,1);
Character_PlayExpression_Down_Queued("Role_1",905,904,3.0f);
ShowSubtitleMacro(1,30094);
Character_PlayExpression_Macro("Role_1",901,904);
Character_PlayAnimation_Queued_Macro("Role_3",13,14);
Character_PlayExpression_Down_Queued("Role_3",914,913,2.0f);
ShowSubtitleMacro(3,30095);
Character_PlayExpression_Down_Queued("Role_3",914,913,2.0f);
ShowSubtitleMacro(3,30096);
Character_PlayExpression_Macro("Role_3",909,913);
CharacterPlayAnimation("Role_1",3);
Character_TurnHead("Role_1",2,0.4f,2.0f);
ShowSubtitleMacro(1,30097);
ShowSubtitleMacro(1,30098);
Character_Look_Character("Role_1","Role_3");
ShowSubtitleMacro(1,30099);
Character_Look_Character("Role_4","Role_1");
Character_TurnHead("Role_1",0);
Character_PlayExpression_Down_Queued("Role_1",905,904,2.0f);
ShowSubtitleMacro(1,30100);
Character_PlayExpression_Macro("Role_1",901,904);
Character_PlayAnimation_Queued_Macro("Role_3",15,2);
Character_PlayAnimation_Queued_Macro("Role_1",102,1);
Character_PlayExpression_Down_Queued("Role_1",905,904,3.0f);
ShowSubtitleMacro(1,30101);
Character_PlayExpression_Macro("Role_1",901,904);
Character_Hide_Item("Role_1",1503,"1006");
// This teleport group moves the scene to the p4 points and enables Role_407, whose point R407p1-1
// is used later for effect 1402.
CharacterTeleport("Role_1","R1p4");
CharacterTeleport("Role_3","R3p4");
CharacterTeleport("Role_4","R4p4");
StoryObject_Teleport("Role_6","R6p5");
CharacterPlayAnimation("Role_1",1);
CharacterPlayAnimation("Role_4",2);
CharacterPlayAnimation("Role_3",2);
StoryObject_PlayAnim("Role_6",1);
StoryObject_Enable("Role_407");
CameraEnable("Camera_7");
// Sound 5038 is played and the queued Role_1 animation 375,376 is started in the same step, with
// no Sleep between them.
Play_SoundEffect(5038,1);
Character_PlayAnimation_Queued_Macro("Role_1",375,376);
Sleep(1.0f);
Play_SoundEffect(4508,1);
Play_SoundEffect(5109,1);
// Effect 1613 with string.Empty is created on Role_1 here and destroyed by the
// DestroyEffect_Character call with the same three arguments after the music change, so it spans
// the whole sequence.
CreateEffect_Character("Role_1",1613,string.Empty);
Sleep(2.0f);
CameraEnable("Camera_7-1");
Play_SoundEffect(5161,1);
CreateEffect_Point("R411p1",1310);
Sleep(0.5f);
// Each of the three beats follows the same order: cut to a camera, sound 5161, effect 1310 at the
// R4xxp1 point, half a second, disable the role, one more second. That is how Role_411, Role_415
// and Role_416 leave the scene.
StoryObject_Disable("Role_411");
Sleep(1.0f);
CameraEnable("Camera_7-2");
Play_SoundEffect(5161,1);
CreateEffect_Point("R415p1",1310);
Sleep(0.5f);
StoryObject_Disable("Role_415");
Sleep(1.0f);
CameraEnable("Camera_7-3");
Play_SoundEffect(5161,1);
CreateEffect_Point("R416p1",1310);
Sleep(0.5f);
StoryObject_Disable("Role_416");
Sleep(1.0f);
CameraEnable("Camera_8");
Play_SoundEffect(5162,1);
CreateEffect_Point("R407p1-1",1402);
Sleep(1.0f);
// Music 189 starts here and is replaced by 221 a few steps later; both calls share the trailing
// arguments 2, 0, 0.0f and 1.0f.
Story_Music(189, 100, 2, 0, 0.0f, 1.0f);
Character_PlayExpression_Down_Queued("Role_79",905,904,3.0f);
// This line uses ShowSubtitle rather than ShowSubtitleMacro, and Role_79's expression calls around
// it are issued before Role_79 is enabled.
ShowSubtitle(79,30102);
Character_PlayExpression_Macro("Role_79",901,904);
Sleep(1.0f);
Character_TurnHead("Role_1",4);
Character_TurnHead("Role_3",4);
Character_TurnHead("Role_4",4);
Sleep(1.0f);
Story_Music(221, 220, 2, 0, 0.0f, 1.0f);
DestroyEffect_Character("Role_1",1613,string.Empty);
Character_TurnHead("Role_1",0);
Character_TurnHead("Role_3",0);
Character_TurnHead("Role_4",0);
CharacterTeleport("Role_1","R1p5");
CharacterTeleport("Role_3","R3p5");
CharacterTeleport("Role_4","R4p5");
StoryObject_Teleport("Role_6","R6p6");
CharacterPlayAnimation("Role_1",1);
CharacterPlayAnimation("Role_3",1);
CharacterPlayAnimation("Role_4",1);
StoryObject_PlayAnim("Role_6",1);
// Role_79 and its three companions are enabled, set to animation 1 and only later sent to their p2
// points, after the key press.
EnableCharacter("Role_79");
EnableCharacter("Role_115");
EnableCharacter("Role_116");
EnableCharacter("Role_117");
CharacterPlayAnimation("Role_79",1);
CharacterPlayAnimation("Role_115",1);
CharacterPlayAnimation("Role_116",1);
CharacterPlayAnimation("Role_117",1);
CameraEnable("Camera_9");
Sleep(1.0f);
// Playback waits here for a key press and then calls HideSubtitle before the newcomers move.
WaitAnyKey();
HideSubtitle();
CharacterMove("Role_79","R79p2",5,0.8f,1);
CharacterMove("Role_115","R115p2",5,0.8f,1);
CharacterMove("Role_116","R116p2",5,0.8f,1);
CharacterMove("Role_117","R117p2",5,0.8f,1);
Character_PlayExpression_Macro("Role_1",942,944);
Character_PlayExpression_Macro("Role_3",942,944);
Character_PlayExpression_Macro("Role_4",942,944);
Sleep(1.0f);
StoryObject_PlayAnimation_Queued_Macro("Role_6",3011,3012);
Character_PlayAnimation_Queued_Macro("Role_3",7,8);
Character_PlayAnimation_Queued_Macro("Role_4",7,8);
Character_PlayAnimation_Queued_Macro("Role_1",7,8);
CameraEnable("Camera_10");
MoveCamera("Camera_10","C10p2",20.0f);
Character_PlayExpression_Down_Queued("Role_1",945,944,1.0f);
ShowSubtitleMacro(1,30105);
Character_PlayExpression_Macro("Role_1",901,904);
Character_PlayAnimation_Queued_Macro("Role_3",9,1);
Character_PlayAnimation_Queued_Macro("Role_4",9,2);
Character_PlayAnimation_Queued_Macro("Role_1",9,1);
Character_PlayExpression_Macro("Role_3",901,904);
Character_PlayExpression_Macro("Role_4",901,904);
Character_Look_Character("Role_1","Role_79");
Sleep(0.5f);
Character_PlayExpression_Down_Queued("Role_1",905,904,3.0f);
ShowSubtitleMacro(1,30106);
Character_PlayExpression_Macro("Role_79",901,904);
Character_Look_Character("Role_3","Role_79");
Character_Look_Character("Role_4","Role_79");
Sleep(0.5f);
Character_PlayExpression_Down_Queued("Role_79",905,904,2.0f);
ShowSubtitleMacro(79,30107);
Character_PlayExpression_Down_Queued("Role_79",905,904,2.0f);
ShowSubtitleMacro(79,30108);
Character_PlayExpression_Macro("Role_79",901,904);
Character_PlayExpression_Down_Queued("Role_4",905,904,2.0f);
ShowSubtitleMacro(4,30109);
Character_PlayExpression_Macro("Role_4",901,904);
// The newcomers are teleported to the same p2 points their CharacterMove calls targeted, which
// fixes their places for the Camera_11 shot.
CharacterTeleport("Role_79","R79p2");
CharacterTeleport("Role_115","R115p2");
CharacterTeleport("Role_116","R116p2");
CharacterTeleport("Role_117","R117p2");
CharacterPlayAnimation("Role_79",1);
CharacterPlayAnimation("Role_115",1);
CharacterPlayAnimation("Role_116",1);
CharacterPlayAnimation("Role_117",1);
CameraEnable("Camera_11");
CameraStartToLookAtPoint("Camera_11","C11T1");
MoveCamera("Camera_11","C11p2",20.0f);
Character_Look_Character("Role_79","Role_4");
Character_PlayAnimation_Queued_Macro("Role_1",52,53);
Character_PlayExpression_Down_Queued("Role_79",905,904,3.0f);
ShowSubtitleMacro(79,30110);
Character_PlayExpression_Macro("Role_79",901,904);
Character_PlayAnimation_Queued_Macro("Role_1",54,1);
Character_PlayExpression_Macro("Role_79",901,904);
Character_PlayExpression_Down_Queued("Role_79",905,904,3.0f);
ShowSubtitleMacro(79,30111);
Character_PlayAnimation_Queued_Macro("Role_79",16,17);
Character_PlayExpression_Macro("Role_79",901,904);
Character_PlayExpression_Down_Queued("Role_79",905,904,3.0f);
ShowSubtitleMacro(79,30112);
Character_PlayExpression_Macro("Role_79",901,904);
Character_PlayAnimation_Queued_Macro("Role_79",18,1);
CameraEnable("Camera_12");
CameraStartToLookAtPoint("Camera_12","C12T1");
MoveCamera("Camera_12","C12p2",20.0f);
Character_PlayExpression_Down_Queued("Role_4",905,904,2.0f);
ShowSubtitleMacro(4,30113);
Character_PlayExpression_Macro("Role_4",901,904);
Character_PlayAnimation_Queued_Macro("Role_1",13,14);
Character_PlayExpression_Down_Queued("Role_1",905,904,2.0f);
ShowSubtitleMacro(1,30114);
Character_PlayExpression_Down_Queued("Role_1",905,904,3.0f);
ShowSubtitleMacro(1,30115);
Character_PlayExpression_Macro("Role_1",901,904);
CameraEnable("Camera_11");
Character_PlayExpression_Down_Queued("Role_79",905,904,3.0f);
ShowSubtitleMacro(79,30116);
Character_PlayExpression_Down_Queued("Role_79",905,904,2.0f);
ShowSubtitleMacro(79,30117);
Character_PlayExpression_Macro("Role_79",901,904);
Character_PlayAnimation_Queued_Macro("Role_1",15,1);
CameraEnable("Camera_13");
Character_Look_Character("Role_1","Role_4");
Character_Look_Character("Role_3","Role_4");
Character_Look_Character("Role_4","Role_1");
Character_PlayAnimation_Queued_Macro("Role_4",57,2);
Character_PlayExpression_Down_Queued("Role_4",905,904,3.0f);
ShowSubtitleMacro(4,30118);
Character_PlayExpression_Down_Queued("Role_4",905,904,2.0f);
ShowSubtitleMacro(4,30119);
Character_PlayExpression_Macro("Role_4",901,904);
Character_TurnHead("Role_4",0);
Character_TurnHead("Role_1",0);
Character_TurnHead("Role_3",0);
CameraEnable("Camera_14");
CameraStartToLookAtPoint("Camera_14","C14T1");
MoveCamera("Camera_14","C14p2",20.0f);
Character_Look_Character("Role_79","Role_4");
Character_PlayExpression_Down_Queued("Role_79",905,904,2.0f);
ShowSubtitleMacro(79,30120);
Character_PlayExpression_Down_Queued("Role_79",905,904,3.0f);
ShowSubtitleMacro(79,30121);
Character_PlayExpression_Macro("Role_79",901,904);
// Role_79 and its companions all start the queued pair 107,108, and after the next line Role_1 and
// Role_3 are given the same pair, directly after Character_Show_Weapon.
Character_PlayAnimation_Queued_Macro("Role_79",107,108);
Character_PlayAnimation_Queued_Macro("Role_115",107,108);
Character_PlayAnimation_Queued_Macro("Role_116",107,108);
Character_PlayAnimation_Queued_Macro("Role_117",107,108);
Character_PlayExpression_Down_Queued("Role_79",905,904,2.0f);
ShowSubtitleMacro(79,30122);
Character_PlayExpression_Macro("Role_79",901,904);
Character_Show_Weapon("Role_1");
Character_Show_Weapon("Role_3");
CameraEnable("Camera_15");
Character_PlayAnimation_Queued_Macro("Role_1",107,108);
Character_PlayAnimation_Queued_Macro("Role_3",107,108);
Character_PlayExpression_Down_Queued("Role_1",905,904,3.0f);
ShowSubtitleMacro(1,30123);
Character_PlayExpression_Down_Queued("Role_1",905,904,3.0f);
ShowSubtitleMacro(1,30124);
Character_PlayExpression_Macro("Role_1",901,904);
// Scene objects 409, 412, 413, 414 and 417 are passed false again after the roles with the same
// numbers were used for the staging; NPC_409 then plays animation 2009, the id the opening
// StoryObject macro call gave Role_409 as its last argument.
HideSceneObject(409,false);
PlaySceneObjectAnimation("NPC_409",2009);
HideSceneObject(412,false);
HideSceneObject(413,false);
HideSceneObject(414,false);
HideSceneObject(417,false);
// The fight list is shown with 1, 4, 0, and WaitFightListClose blocks until it is closed, so
// Fight(581) only starts after that.
ShowFightList(1,4,0);
WaitFightListClose();
Fight(581);
// Story 12002 with script name ME29007 is started last, after the fight call has returned.
PlayStory(12002, "ME29007");	}
}
