/*
 * Plays one scripted cutscene as a fixed list of calls inherited from M_StoryBase, and refers to
 * every actor, camera and point only by its string name. InitStories first sets up the scene:
 * lighting, music, the first camera, then enabling and posing Role_1, Role_3, Role_4 and a large
 * group of story objects, all before the second CameraFadeTo call. It then runs a camera sequence
 * and a dialogue of 25 subtitle lines (ids 30054 to 30078, in order) spoken by Role_1, Role_3 and
 * Role_4. Midway, all speakers are teleported and Camera_6 takes over. It ends with a fade call
 * and a switch to an explore map. The class keeps no fields or state of its own.
 */
using UnityEngine;

public class ME29005 : M_StoryBase
{

    /// <summary>
    /// Does no setup of its own; all work happens in InitStories.
    /// </summary>
    public ME29005()
    {

    }

    /// <summary>
    /// Runs as one straight sequence with no branches or loops, so the order of calls is the order
    /// of the scene. Moving a line moves its moment in the cutscene, and moving a Look or TurnHead
    /// call changes who faces whom during the lines around it.
    /// </summary>
    protected override void InitStories()
    {
        // Lighting and music are set before any actor is enabled. The first CameraFadeTo passes
        // 1.0f and a zero second argument, and all setup below runs before the matching
        // CameraFadeTo(0.0f, 1.0f).
        this.ChangeAmbientLight(45, 60, 80);
        this.Story_Music_Off(1);
        this.CameraFadeTo(1.0f, 0.0f);
        this.CameraEnable("Camera_1");
        // Only Role_1, Role_3 and Role_4 go through EnableCharacter, and the code drives them only
        // with Character_* methods. Every other name is enabled and driven with StoryObject_*
        // methods, so a name added later should use the family it was enabled with.
        this.EnableCharacter("Role_1");
        this.EnableCharacter("Role_3");
        this.EnableCharacter("Role_4");
        // Role_6 is a story object, yet its facing tracks the current speaker through
        // StoryObject_Look_Character in the dialogue below.
        this.StoryObject_Enable("Role_6");
        // Role_408 to Role_417 are only enabled here; no later call in this method addresses them.
        this.StoryObject_Enable("Role_408");
        this.StoryObject_Enable("Role_409");
        this.StoryObject_Enable("Role_410");
        this.StoryObject_Enable("Role_411");
        this.StoryObject_Enable("Role_412");
        this.StoryObject_Enable("Role_413");
        this.StoryObject_Enable("Role_414");
        this.StoryObject_Enable("Role_415");
        this.StoryObject_Enable("Role_416");
        this.StoryObject_Enable("Role_417");
        // Role_4031 heads the Role_40xx block because it gets its own animation arguments, both at
        // setup and in the opening beat after the fade.
        this.StoryObject_Enable("Role_4031");
        this.StoryObject_Enable("Role_4027");
        this.StoryObject_Enable("Role_4028");
        this.StoryObject_Enable("Role_4029");
        this.StoryObject_Enable("Role_4030");
        this.StoryObject_Enable("Role_4032");
        this.StoryObject_Enable("Role_4033");
        this.StoryObject_Enable("Role_4034");
        this.StoryObject_Enable("Role_4035");
        this.StoryObject_Enable("Role_4036");
        this.StoryObject_Enable("Role_4037");
        this.StoryObject_Enable("Role_4038");
        this.StoryObject_Enable("Role_4039");
        this.StoryObject_Enable("Role_4040");
        this.StoryObject_Enable("Role_4041");
        this.StoryObject_Enable("Role_4042");
        this.StoryObject_Enable("Role_4043");
        this.StoryObject_Enable("Role_4044");
        this.StoryObject_Enable("Role_4045");
        this.StoryObject_Enable("Role_4046");
        this.StoryObject_Enable("Role_4047");
        this.StoryObject_Enable("Role_4048");
        this.StoryObject_Enable("Role_4049");
        this.StoryObject_Enable("Role_4050");
        this.StoryObject_Enable("Role_4051");
        this.StoryObject_Enable("Role_4053");
        this.StoryObject_Enable("Role_4054");
        this.StoryObject_Enable("Role_4055");
        this.StoryObject_Enable("Role_4056");
        this.StoryObject_Enable("Role_4057");
        this.StoryObject_Enable("Role_4058");
        this.StoryObject_Enable("Role_4059");
        this.StoryObject_Enable("Role_4060");
        this.StoryObject_Enable("Role_4061");
        this.StoryObject_Enable("Role_4062");
        this.StoryObject_Enable("Role_4063");
        this.StoryObject_Enable("Role_4064");
        this.StoryObject_Enable("Role_4065");
        this.StoryObject_Enable("Role_4066");
        this.StoryObject_Enable("Role_4067");
        this.StoryObject_Enable("Role_4068");
        this.StoryObject_Enable("Role_4069");
        this.StoryObject_Enable("Role_4070");
        this.StoryObject_Enable("Role_4071");
        this.StoryObject_Enable("Role_4072");
        this.StoryObject_Enable("Role_4073");
        this.StoryObject_Enable("Role_4074");
        this.StoryObject_Enable("Role_4075");
        this.StoryObject_Enable("Role_4076");
        this.StoryObject_Enable("Role_4077");
        this.StoryObject_Enable("Role_4078");
        this.StoryObject_Enable("Role_4079");
        this.StoryObject_Enable("Role_4081");
        this.StoryObject_Enable("Role_4082");
        this.StoryObject_Enable("Role_4083");
        this.StoryObject_Enable("Role_4084");
        this.StoryObject_Enable("Role_4085");
        this.StoryObject_Enable("Role_4086");
        this.StoryObject_Enable("Role_4087");
        this.StoryObject_Enable("Role_4088");
        this.StoryObject_Enable("Role_4089");
        this.StoryObject_Enable("Role_4090");
        this.StoryObject_Enable("Role_4091");
        this.StoryObject_Enable("Role_4092");
        this.StoryObject_Enable("Role_4093");
        this.StoryObject_Enable("Role_4094");
        this.StoryObject_Enable("Role_4095");
        this.StoryObject_Enable("Role_4096");
        this.StoryObject_Enable("Role_4097");
        this.StoryObject_Enable("Role_4098");
        this.StoryObject_Enable("Role_4099");
        this.StoryObject_Enable("Role_4100");
        this.StoryObject_Enable("Role_4101");
        this.StoryObject_Enable("Role_4102");
        this.StoryObject_Enable("Role_4103");
        this.StoryObject_Enable("Role_4104");
        this.StoryObject_Enable("Role_4105");
        this.StoryObject_Enable("Role_4106");
        this.StoryObject_Enable("Role_4107");
        // All three speaking characters start with the same animation argument, 1, and the same
        // expression pair, 901 and 904. Role_6 gets the matching StoryObject_PlayAnim call with 1.
        this.CharacterPlayAnimation("Role_1", 1);
        this.CharacterPlayAnimation("Role_3", 1);
        this.CharacterPlayAnimation("Role_4", 1);
        this.StoryObject_PlayAnim("Role_6", 1);
        // The pair 901 and 904 is what Role_1 and Role_4 are returned to after each of their
        // lines, while Role_3 is returned with 909 and 904 instead.
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_PlayExpression_Macro("Role_3", 901, 904);
        this.Character_PlayExpression_Macro("Role_4", 901, 904);
        // The background group splits three ways. Role_4031 gets 2010, Role_4027 to Role_4034
        // (other than 4031) get 2009, and the rest get 601. After the opening beat, Role_4031 also
        // ends on 2009.
        this.StoryObject_PlayAnim("Role_4031", 2010);
        this.StoryObject_PlayAnim("Role_4027", 2009);
        this.StoryObject_PlayAnim("Role_4028", 2009);
        this.StoryObject_PlayAnim("Role_4029", 2009);
        this.StoryObject_PlayAnim("Role_4030", 2009);
        this.StoryObject_PlayAnim("Role_4032", 2009);
        this.StoryObject_PlayAnim("Role_4033", 2009);
        this.StoryObject_PlayAnim("Role_4034", 2009);
        // From here to the end of the setup, every call passes the same 601 argument; only the
        // names differ.
        this.StoryObject_PlayAnim("Role_4035", 601);
        this.StoryObject_PlayAnim("Role_4036", 601);
        this.StoryObject_PlayAnim("Role_4037", 601);
        this.StoryObject_PlayAnim("Role_4038", 601);
        this.StoryObject_PlayAnim("Role_4039", 601);
        this.StoryObject_PlayAnim("Role_4040", 601);
        this.StoryObject_PlayAnim("Role_4041", 601);
        this.StoryObject_PlayAnim("Role_4042", 601);
        this.StoryObject_PlayAnim("Role_4043", 601);
        this.StoryObject_PlayAnim("Role_4044", 601);
        this.StoryObject_PlayAnim("Role_4045", 601);
        this.StoryObject_PlayAnim("Role_4046", 601);
        this.StoryObject_PlayAnim("Role_4047", 601);
        this.StoryObject_PlayAnim("Role_4048", 601);
        this.StoryObject_PlayAnim("Role_4049", 601);
        this.StoryObject_PlayAnim("Role_4050", 601);
        this.StoryObject_PlayAnim("Role_4051", 601);
        this.StoryObject_PlayAnim("Role_4053", 601);
        this.StoryObject_PlayAnim("Role_4054", 601);
        this.StoryObject_PlayAnim("Role_4055", 601);
        this.StoryObject_PlayAnim("Role_4056", 601);
        this.StoryObject_PlayAnim("Role_4057", 601);
        this.StoryObject_PlayAnim("Role_4058", 601);
        this.StoryObject_PlayAnim("Role_4059", 601);
        this.StoryObject_PlayAnim("Role_4060", 601);
        this.StoryObject_PlayAnim("Role_4061", 601);
        this.StoryObject_PlayAnim("Role_4062", 601);
        this.StoryObject_PlayAnim("Role_4063", 601);
        this.StoryObject_PlayAnim("Role_4064", 601);
        this.StoryObject_PlayAnim("Role_4065", 601);
        this.StoryObject_PlayAnim("Role_4066", 601);
        this.StoryObject_PlayAnim("Role_4067", 601);
        this.StoryObject_PlayAnim("Role_4068", 601);
        this.StoryObject_PlayAnim("Role_4069", 601);
        this.StoryObject_PlayAnim("Role_4070", 601);
        this.StoryObject_PlayAnim("Role_4071", 601);
        this.StoryObject_PlayAnim("Role_4073", 601);
        this.StoryObject_PlayAnim("Role_4074", 601);
        this.StoryObject_PlayAnim("Role_4075", 601);
        this.StoryObject_PlayAnim("Role_4076", 601);
        this.StoryObject_PlayAnim("Role_4077", 601);
        this.StoryObject_PlayAnim("Role_4078", 601);
        this.StoryObject_PlayAnim("Role_4079", 601);
        this.StoryObject_PlayAnim("Role_4081", 601);
        this.StoryObject_PlayAnim("Role_4082", 601);
        this.StoryObject_PlayAnim("Role_4083", 601);
        this.StoryObject_PlayAnim("Role_4084", 601);
        this.StoryObject_PlayAnim("Role_4085", 601);
        this.StoryObject_PlayAnim("Role_4086", 601);
        this.StoryObject_PlayAnim("Role_4087", 601);
        this.StoryObject_PlayAnim("Role_4088", 601);
        this.StoryObject_PlayAnim("Role_4089", 601);
        this.StoryObject_PlayAnim("Role_4090", 601);
        this.StoryObject_PlayAnim("Role_4091", 601);
        this.StoryObject_PlayAnim("Role_4092", 601);
        this.StoryObject_PlayAnim("Role_4093", 601);
        this.StoryObject_PlayAnim("Role_4094", 601);
        this.StoryObject_PlayAnim("Role_4095", 601);
        this.StoryObject_PlayAnim("Role_4096", 601);
        this.StoryObject_PlayAnim("Role_4097", 601);
        this.StoryObject_PlayAnim("Role_4098", 601);
        this.StoryObject_PlayAnim("Role_4099", 601);
        this.StoryObject_PlayAnim("Role_4100", 601);
        this.StoryObject_PlayAnim("Role_4101", 601);
        this.StoryObject_PlayAnim("Role_4102", 601);
        this.StoryObject_PlayAnim("Role_4103", 601);
        this.StoryObject_PlayAnim("Role_4104", 601);
        this.StoryObject_PlayAnim("Role_4105", 601);
        this.StoryObject_PlayAnim("Role_4106", 601);
        this.StoryObject_PlayAnim("Role_4107", 601);
        // Runs only after every object above has been enabled and given its animation.
        this.CameraFadeTo(0.0f, 1.0f);
        this.Sleep(1.0f);
        this.Sleep(1.0f);
        // The sound effect and Role_4031's two-animation macro, 2007 then 2009, form the first
        // beat after the fade, before any camera cut.
        this.Play_SoundEffect(5024);
        this.StoryObject_PlayAnimation_Wait_PlayAnimation_Macro("Role_4031", 2007, 2009);
        this.Sleep(1.0f);
        // Each of Camera_2 and Camera_3 gets a MoveCamera call with 10.0f, but only a 3.0f Sleep
        // separates it from the next CameraEnable. For example, Camera_3 is enabled 3.0f after
        // Camera_2's move starts.
        this.CameraEnable("Camera_2");
        this.CameraStartToLookAtPoint("Camera_2", "C2T1");
        this.MoveCamera("Camera_2", "C2p2", 10.0f);
        this.Sleep(3.0f);
        this.CameraEnable("Camera_3");
        this.MoveCamera("Camera_3", "C3p2", 10.0f);
        this.Sleep(3.0f);
        this.CameraEnable("Camera_4");
        // No Sleep follows Camera_4's move, so the dialogue starts right away under this camera.
        this.MoveCamera("Camera_4", "C4p2", 20.0f);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 102, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        this.ShowSubtitleMacro(1, 30054);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        // Before a new speaker talks, the listener is turned toward them with
        // Character_Look_Character and a 0.5f Sleep follows. Here Role_3 faces Role_1 before
        // Role_3's own lines.
        this.Character_Look_Character("Role_3", "Role_1");
        this.Sleep(0.5f);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 56, 2);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
        this.ShowSubtitleMacro(3, 30055);
        // When one character has two lines in a row, the 905 expression is queued again before
        // each subtitle, and the reset runs only after the last one.
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
        this.ShowSubtitleMacro(3, 30056);
        this.Character_PlayExpression_Macro("Role_3", 909, 904);
        this.Character_Look_Character("Role_1", "Role_3");
        this.Sleep(0.5f);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 66, 67);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        this.ShowSubtitleMacro(1, 30057);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 68, 1);
        // Both heads are reset with the two-argument TurnHead before Role_4 is rotated and speaks.
        // Later calls pass the extra arguments 0.4f and 4.0f.
        this.Character_TurnHead("Role_1", 0);
        this.Character_TurnHead("Role_3", 0);
        // Role_4 is rotated first and then set to look at Role_1, so its body and gaze are both
        // adjusted before the 0.5f pause and its line.
        this.CharacterRotateToAngleMacro("Role_4", 110, 0.5f, 5);
        this.Character_Look_Character("Role_4", "Role_1");
        this.Sleep(0.5f);
        this.Character_PlayAnimation_Queued_Macro("Role_4", 4, 2);
        this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3.0f);
        this.ShowSubtitleMacro(4, 30058);
        this.Character_PlayExpression_Macro("Role_4", 901, 904);
        this.Character_Look_Character("Role_1", "Role_4");
        this.Sleep(0.5f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
        this.ShowSubtitleMacro(1, 30059);
        this.CameraEnable("Camera_5");
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2.0f);
        this.ShowSubtitleMacro(4, 30060);
        this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3.0f);
        this.ShowSubtitleMacro(4, 30061);
        this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3.0f);
        this.ShowSubtitleMacro(4, 30062);
        this.Character_PlayExpression_Macro("Role_4", 901, 904);
        // All four actors move to their R*p2 points before Camera_6 is enabled, so the new camera
        // opens on the new positions.
        this.CharacterTeleport("Role_1", "R1p2");
        this.CharacterTeleport("Role_3", "R3p2");
        this.CharacterTeleport("Role_4", "R4p2");
        this.StoryObject_Teleport("Role_6", "R6p2");
        this.CameraEnable("Camera_6");
        // From here on, Role_6's facing is updated before each change of speaker: Role_1, then
        // Role_4, then Role_3, and so on.
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
        this.ShowSubtitleMacro(1, 30063);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        this.ShowSubtitleMacro(1, 30064);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        // Role_4's short line uses a 2.0f duration and no body animation, the same form as
        // Role_1's 2.0f lines.
        this.StoryObject_Look_Character("Role_6", "Role_4");
        this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2.0f);
        this.ShowSubtitleMacro(4, 30065);
        this.Character_PlayExpression_Macro("Role_4", 901, 904);
        this.StoryObject_Look_Character("Role_6", "Role_3");
        this.Character_Look_Character("Role_4", "Role_3");
        this.Sleep(0.5f);
        this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3.0f);
        this.ShowSubtitleMacro(4, 30066);
        this.Character_PlayExpression_Macro("Role_4", 901, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
        this.ShowSubtitleMacro(3, 30067);
        this.Character_PlayExpression_Macro("Role_3", 909, 904);
        this.Character_Look_Character("Role_1", "Role_3");
        this.Sleep(0.5f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
        this.ShowSubtitleMacro(1, 30068);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
        this.ShowSubtitleMacro(3, 30069);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
        this.ShowSubtitleMacro(3, 30070);
        this.Character_TurnHead("Role_3", 0, 0.4f, 4.0f);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
        this.ShowSubtitleMacro(3, 30071);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
        this.ShowSubtitleMacro(3, 30072);
        this.Character_PlayExpression_Macro("Role_3", 909, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 15, 2);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
        this.ShowSubtitleMacro(3, 30073);
        this.Character_PlayExpression_Macro("Role_3", 909, 904);
        this.Character_Look_Character("Role_3", "Role_4");
        this.Character_Look_Character("Role_1", "Role_4");
        this.StoryObject_Look_Character("Role_6", "Role_4");
        this.Character_PlayAnimation_Queued_Macro("Role_4", 102, 1);
        this.Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3.0f);
        this.ShowSubtitleMacro(4, 30074);
        this.Character_PlayExpression_Macro("Role_4", 901, 904);
        this.StoryObject_Look_Character("Role_6", "Role_3");
        this.Character_TurnHead("Role_3", 0);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 10, 11);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
        this.ShowSubtitleMacro(3, 30075);
        this.Character_PlayExpression_Macro("Role_3", 909, 904);
        this.Character_Look_Character("Role_3", "Role_4");
        this.Sleep(0.5f);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 12, 1);
        this.Character_PlayExpression_Down_Queued("Role_3", 905, 904, 3.0f);
        this.ShowSubtitleMacro(3, 30076);
        this.Character_PlayExpression_Macro("Role_3", 909, 904);
        // Everyone turns to Role_1 for the closing lines, with Role_6 included through its own
        // StoryObject call.
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_TurnHead("Role_1", 0);
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_Look_Character("Role_4", "Role_1");
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.Character_PlayExpression_Down_Queued("Role_1", 955, 904, 2.0f);
        this.Sleep(1.0f);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2.0f);
        this.ShowSubtitleMacro(1, 30077);
        this.Character_TurnHead("Role_1", 3, 0.4f, 4.0f);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3.0f);
        this.ShowSubtitleMacro(1, 30078);
        this.Character_PlayExpression_Macro("Role_1", 901, 904);
        // The closing CameraFadeTo passes 1.0f first, the same first argument as the opening call,
        // and Sleeps of 1.0f come before and after it.
        this.Sleep(1.0f);
        this.CameraFadeTo(1.0f, 1.0f);
        this.Sleep(1.0f);
        // This is the last call, so any step added below it would run after the request to change
        // to the explore map.
        this.ChangeMapToExplore(12002,68.0f,-7.0f,48.0f,180.0f);
    }
}
