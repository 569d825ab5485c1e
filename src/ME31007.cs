/// <summary>
/// Scripts one scene by overriding InitStories with a straight-line list of calls on M_StoryBase
/// helpers, with no branches or loops, so the order of the lines is the order in which the steps
/// are issued. It first sets lighting, music, sound and a camera, then enables, animates and gives
/// expressions to the roles. It then runs speech beats in which a role's
/// Character_PlayExpression_Down_Queued call comes just before each ShowSubtitleMacro call, and an
/// expression reset usually follows. Roles are later teleported to a second and a third set of
/// points with camera switches, and the method ends by handing over to a fight list, a fight and
/// the next story, ME31008.
/// </summary>
public class ME31007 : M_StoryBase
{
    protected override void InitStories ()
    {
        // byte.Parse turns the literal strings into the bytes 63, 82 and 110; a non-numeric string
        // or one above 255 would throw at run time rather than fail to compile.
        this.ChangeAmbientLight(byte.Parse("63"), byte.Parse("82"), byte.Parse("110"));
        this.Story_Music(158, 158, 2, 2, 0f, 1f);
        this.Scene_Sound(189, 0, 1f);
        // Called again further down with the arguments reversed (0f, 1f), so every enable,
        // animation and expression call between the two runs before that second call.
        this.CameraFadeTo(1f, 0f);
        this.CameraEnable("Camera_1");
        // The same object, 457, is passed again with false just before the fight list is shown.
        this.HideSceneObject(457, true);
        // Role_6, Role_88 and Role_457 go through the StoryObject_* helpers everywhere in this
        // method, and the other roles go through the Character_* helpers; a new call for a role
        // should use the same family.
        this.EnableCharacter("Role_1");
        this.EnableCharacter("Role_3");
        this.EnableCharacter("Role_4");
        this.EnableCharacter("Role_5");
        this.StoryObject_Enable("Role_6");
        this.EnableCharacter("Role_56");
        this.StoryObject_Enable("Role_88");
        this.StoryObject_Enable("Role_457");
        this.CharacterPlayAnimation("Role_1", 1);
        this.CharacterPlayAnimation("Role_3", 2);
        this.CharacterPlayAnimation("Role_4", 2);
        this.StoryObject_PlayAnim("Role_6", 1);
        this.CharacterPlayAnimation("Role_5", 1);
        this.CharacterPlayAnimation("Role_56", 3);
        this.StoryObject_PlayAnim("Role_88", 608);
        // These starting expression pairs are the values the later reset calls pass again for the
        // same role; for example, Role_5 gets 918 and 922 here and after each of its subtitles.
        this.Character_PlayExpression_Macro("Role_1", 909, 904);
        this.Character_PlayExpression_Macro("Role_3", 909, 913);
        this.Character_PlayExpression_Macro("Role_4", 921, 904);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.Character_PlayExpression_Macro("Role_56", 901, 904);
        this.CameraStartToLookAtPoint("Camera_1", "C1T1");
        this.MoveCamera("Camera_1", "C1p2", 20f);
        this.CameraFadeTo(0f, 1f);
        // This is the only Sleep call in the method, and it sits after the second fade call and
        // before the first speech beat.
        this.Sleep(1f);
        this.Play_SoundEffect(6553, 1);
        // The first argument of ShowSubtitleMacro matches the role's number, so 5 pairs with
        // Role_5, 56 with Role_56 and 1 with Role_1; changing a speaker means changing both the
        // role name and this number.
        this.Character_PlayAnimation_Queued_Macro("Role_5", 16, 17);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.ShowSubtitleMacro(5, 34224);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 18, 1);
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
        this.ShowSubtitleMacro(56, 34225);
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
        this.ShowSubtitleMacro(56, 34226);
        this.Character_PlayExpression_Macro("Role_56", 901, 904);
        // Second placement, using the p2 points; Role_6 is moved by StoryObject_Teleport rather
        // than CharacterTeleport.
        this.CharacterTeleport("Role_1", "R1p2");
        this.CharacterTeleport("Role_56", "R56p2");
        this.CharacterTeleport("Role_3", "R3p2");
        this.CharacterTeleport("Role_4", "R4p2");
        this.CharacterTeleport("Role_5", "R5p2");
        this.StoryObject_Teleport("Role_6", "R6p2");
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.Character_Look_Character("Role_56", "Role_5");
        this.Character_Look_Character("Role_3", "Role_5");
        this.Character_Look_Character("Role_4", "Role_5");
        this.Character_Look_Character("Role_5", "Role_56");
        this.CameraEnable("Camera_2");
        this.CameraStartToLookAtPoint("Camera_2", "C2T1");
        this.MoveCamera("Camera_2", "C2p2", 20f);
        this.Character_Look_Character("Role_1", "Role_5");
        // The plain rotate call takes 60f and 0f, while the macro variant used for Role_1 takes an
        // extra pair of arguments (0.3f and 5).
        this.CharacterRotateToAngle("Role_5", 60f, 0f);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 58, 1);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.ShowSubtitleMacro(5, 34227);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 13, 14);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
        this.ShowSubtitleMacro(5, 34228);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.StoryObject_Look_Character("Role_6", "Role_1");
        this.CharacterRotateToAngleMacro("Role_1", 340f, 0.3f, 5);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        this.ShowSubtitleMacro(1, 34229);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 34230);
        this.Character_PlayExpression_Macro("Role_1", 909, 904);
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.Play_SoundEffect(6521, 1);
        this.Character_Look_Character("Role_3", "Role_1");
        this.Character_Look_Character("Role_4", "Role_1");
        this.Character_Look_Character("Role_5", "Role_1");
        this.Character_PlayAnimation_Queued_Macro("Role_5", 15, 1);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.ShowSubtitleMacro(5, 34231);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.StoryObject_Look_Character("Role_6", "Role_56");
        this.Play_SoundEffect(6539, 1);
        this.Character_Look_Character("Role_1", "Role_56");
        this.Character_Look_Character("Role_3", "Role_56");
        this.Character_Look_Character("Role_4", "Role_56");
        this.Character_Look_Character("Role_5", "Role_56");
        this.Character_PlayAnimation_Queued_Macro("Role_56", 52, 53);
        this.Character_PlayExpression_Down_Queued("Role_56", 905, 904, 3f);
        this.ShowSubtitleMacro(56, 34232);
        this.Character_PlayExpression_Macro("Role_56", 901, 904);
        this.Character_PlayAnimation_Queued_Macro("Role_56", 54, 1);
        this.StoryObject_Look_Character("Role_6", "Role_5");
        this.Character_Look_Character("Role_1", "Role_5");
        this.Character_Look_Character("Role_3", "Role_5");
        this.Character_Look_Character("Role_4", "Role_5");
        this.Character_PlayAnimation_Queued_Macro("Role_5", 56, 1);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 2f);
        this.ShowSubtitleMacro(5, 34233);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 55, 1);
        this.Character_PlayExpression_Down_Queued("Role_5", 923, 922, 3f);
        this.ShowSubtitleMacro(5, 34234);
        this.Character_PlayExpression_Macro("Role_5", 918, 922);
        this.Character_PlayAnimation_Queued_Macro("Role_1", 69, 1);
        this.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        this.ShowSubtitleMacro(1, 34235);
        this.Character_PlayExpression_Macro("Role_1", 909, 904);
        // Third placement, using the p3 points; Role_6 is not moved here and stays at R6p2.
        this.CharacterTeleport("Role_1", "R1p3");
        this.CharacterTeleport("Role_56", "R56p3");
        this.CharacterTeleport("Role_3", "R3p3");
        this.CharacterTeleport("Role_4", "R4p3");
        this.CharacterTeleport("Role_5", "R5p3");
        this.Character_Show_Weapon("Role_1");
        this.Character_Show_Weapon("Role_3");
        this.Character_Show_Weapon("Role_5");
        this.Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
        this.Character_PlayAnimation_Queued_Macro("Role_4", 107, 108);
        this.Character_PlayAnimation_Queued_Macro("Role_3", 107, 108);
        this.Character_PlayAnimation_Queued_Macro("Role_5", 341, 521);
        this.StoryObject_PlayAnimation_Queued_Macro("Role_6", 3011, 3012);
        this.CameraEnable("Camera_3");
        // Role_1 is given 918 here, and the reset after its subtitle uses 918 and 922 instead of
        // the 909 and 904 pair it used earlier.
        this.Character_PlayExpression_Up("Role_1", 918);
        this.Character_PlayExpression_Down_Queued("Role_1", 923, 922, 1f);
        this.ShowSubtitleMacro(1, 34236);
        this.Character_PlayExpression_Macro("Role_1", 918, 922);
        this.HideSceneObject(457, false);
        // The closing order is fixed: show the list, wait for it to close, call Fight with 613,
        // then PlayStory with 16001 and "ME31008"; moving a line would change which step is issued
        // first.
        this.ShowFightList(0, 0, 0);
        this.WaitFightListClose();
        this.Fight(613);
        this.PlayStory(16001, "ME31008");
    }
}
