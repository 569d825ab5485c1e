/// <summary>
/// Scripts a story scene as one fixed sequence of calls on inherited story helpers. It sets
/// lighting, music and camera, enables and poses characters and story objects, and moves three
/// characters to named points. Then it plays two subtitled lines, a fight list and a fight, and
/// hands off to the story "ME33014". There are no branches or fields: names and numeric ids are
/// passed through unchanged, and call order is the only logic.
/// </summary>
public class ME33013 : M_StoryBase {
    public ME33013() {
    }
    /// <summary>
    /// Every enable call comes before any later call that names the same role.
    /// </summary>
    protected override void InitStories() {
        this.ChangeAmbientLight(57, 74, 100);
        this.Story_Music(189, 100, 2, 0, 0.0f, 1.0f);
        // This fade and the reverse one at the end of setup bracket all the enabling, posing and
        // turning.
        this.CameraFadeTo(1f, 0f);
        this.CameraEnable("Camera_1");
        this.EnableCharacter("Role_1");
        this.EnableCharacter("Role_3");
        this.EnableCharacter("Role_4");
        this.EnableCharacter("Role_214");
        this.EnableCharacter("Role_215");
        this.EnableCharacter("Role_216");
        this.EnableCharacter("Role_217");
        this.EnableCharacter("Role_218");
        this.EnableCharacter("Role_219");
        this.EnableCharacter("Role_220");
        this.StoryObject_Enable("Role_7510");
        this.StoryObject_Enable("Role_7511");
        this.StoryObject_Enable("Role_7512");
        this.StoryObject_Enable("Role_7513");
        this.StoryObject_Enable("Role_7514");
        this.StoryObject_Enable("Role_7520");
        this.StoryObject_Enable("Role_7521");
        this.StoryObject_Enable("Role_7522");
        this.StoryObject_Enable("Role_7523");
        this.StoryObject_Enable("Role_7524");
        this.CharacterPlayAnimation("Role_1", 1);
        this.CharacterPlayAnimation("Role_4", 1);
        this.CharacterPlayAnimation("Role_3", 1);
        this.StoryObject_PlayAnim("Role_7510", 194);
        this.StoryObject_PlayAnim("Role_7511", 194);
        this.StoryObject_PlayAnim("Role_7512", 194);
        this.StoryObject_PlayAnim("Role_7513", 194);
        this.StoryObject_PlayAnim("Role_7514", 194);
        this.Character_Show_Weapon("Role_1");
        this.Character_Show_Weapon("Role_3");
        this.Character_PlayExpression_Macro("Role_1", 918, 922);
        this.Character_PlayExpression_Macro("Role_3", 918, 922);
        this.Character_PlayExpression_Macro("Role_4", 918, 922);
        // Role_214 gets animation 1, while Role_215 to Role_220 get 194, the same id given to
        // story objects Role_7510 to Role_7514.
        this.CharacterPlayAnimation("Role_214", 1);
        this.CharacterPlayAnimation("Role_215", 194);
        this.CharacterPlayAnimation("Role_216", 194);
        this.CharacterPlayAnimation("Role_217", 194);
        this.CharacterPlayAnimation("Role_218", 194);
        this.CharacterPlayAnimation("Role_219", 194);
        this.CharacterPlayAnimation("Role_220", 194);
        // Each of Role_214 to Role_220 is set to look at Role_1 and then turned toward it with a
        // 0.0 argument.
        this.Character_Look_Character("Role_214", "Role_1");
        this.Character_Look_Character("Role_215", "Role_1");
        this.Character_Look_Character("Role_216", "Role_1");
        this.Character_Look_Character("Role_217", "Role_1");
        this.Character_Look_Character("Role_218", "Role_1");
        this.Character_Look_Character("Role_219", "Role_1");
        this.Character_Look_Character("Role_220", "Role_1");
        this.CharacterRotateToCharacter("Role_214", "Role_1", 0.0f);
        this.CharacterRotateToCharacter("Role_215", "Role_1", 0.0f);
        this.CharacterRotateToCharacter("Role_216", "Role_1", 0.0f);
        this.CharacterRotateToCharacter("Role_217", "Role_1", 0.0f);
        this.CharacterRotateToCharacter("Role_218", "Role_1", 0.0f);
        this.CharacterRotateToCharacter("Role_219", "Role_1", 0.0f);
        this.CharacterRotateToCharacter("Role_220", "Role_1", 0.0f);
        // All three moves start before the fade-in and sleep, and the waits come only afterward,
        // so the walking overlaps the fade.
        this.CharacterMove("Role_1", "R1p1", 6, 1f, 108);
        this.CharacterMove("Role_3", "R3p1", 6, 1f, 108);
        this.CharacterMove("Role_4", "R4p1", 6, 1f, 108);
        this.CameraFadeTo(0f, 1f);
        this.Sleep(0.5f);
        this.WaitCharacterMove("Role_1", "R1p1");
        this.WaitCharacterMove("Role_3", "R3p1");
        this.WaitCharacterMove("Role_4", "R4p1");
        this.Character_PlayAnimation_Queued_Macro("Role_214", 107, 108);
        this.Character_PlayExpression_Up("Role_214", 920);
        this.Character_PlayExpression_Down_Queued("Role_214", 933, 932, 2f);
        this.ShowSubtitleMacro(214, 38203);
        this.Character_PlayExpression_Macro("Role_214", 920, 932);
        // Animation 608 starts on the six roles in the order 215, 218, 217, 216, 219, 220, with a
        // 0.01 second sleep between each start.
        this.CharacterPlayAnimation("Role_215", 608);
        this.Sleep(0.01f);
        this.CharacterPlayAnimation("Role_218", 608);
        this.Sleep(0.01f);
        this.CharacterPlayAnimation("Role_217", 608);
        this.Sleep(0.01f);
        this.CharacterPlayAnimation("Role_216", 608);
        this.Sleep(0.01f);
        this.CharacterPlayAnimation("Role_219", 608);
        this.Sleep(0.01f);
        this.CharacterPlayAnimation("Role_220", 608);
        this.Character_PlayExpression_Up("Role_214", 920);
        this.Character_PlayExpression_Down_Queued("Role_214", 933, 932, 2f);
        this.ShowSubtitleMacro(214, 38204);
        this.Character_PlayExpression_Macro("Role_214", 920, 932);
        // The script waits for the fight list to close before Fight(671), and PlayStory runs only
        // after that call returns.
        this.ShowFightList(0, 0, 0);
        this.WaitFightListClose();
        this.Fight(671);
        this.PlayStory(21001, "ME33014");
    }
}
