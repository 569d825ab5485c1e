/// <summary>
/// Scripts one scene as a single fixed run of calls to M_StoryBase helpers inside InitStories, with
/// no fields, branches or loops, so source order is the whole timeline. It sets ambient light,
/// music, the first camera and four characters between two CameraFadeTo calls. It then steps
/// through subtitled lines for Role_1701 and Role_1, switching cameras between speaker turns. After
/// a second fade pair around a full-screen subtitle and a fifth camera, it ends by calling
/// PlayStory with "ME33016". Editing the scene means inserting or moving calls in this sequence.
/// </summary>
public class ME33015 : M_StoryBase {
 
    /// <summary>
    /// The constructor does nothing, so every setup step lives in InitStories.
    /// </summary>
    public ME33015() {
         
    }
     
    /// <summary>
    /// Takes no input and returns nothing; every effect goes through base-class calls, in the order
    /// written.
    /// </summary>
    protected override void InitStories() {
        base.ChangeAmbientLight(57, 74, 100);
        base.Story_Music(5, 5, 2, 0, 0, 1f);
        base.CameraFadeTo(1f, 0);
        base.CameraEnable("Camera_1");
        base.EnableCharacter("Role_1");
        base.EnableCharacter("Role_3");
        base.EnableCharacter("Role_4");
        base.EnableCharacter("Role_1701");
        base.CharacterPlayAnimation("Role_1", 1);
        base.CharacterPlayAnimation("Role_3", 2);
        base.CharacterPlayAnimation("Role_4", 14);
        base.CharacterPlayAnimation("Role_1701", 1);
        base.CharacterRotateToCharacter("Role_1", "Role_1701", 0f);
        base.CharacterRotateToCharacter("Role_3", "Role_1701", 0f);
        base.CharacterRotateToCharacter("Role_4", "Role_1701", 0f);
        base.Character_PlayExpression_Macro("Role_1", 901, 904);
        base.Character_PlayExpression_Macro("Role_3", 901, 904);
        base.Character_PlayExpression_Macro("Role_4", 901, 904);
        base.Character_PlayExpression_Macro("Role_1701", 901, 904);
        base.Character_Look_Character("Role_1", "Role_1701");
        base.Character_Look_Character("Role_3", "Role_1701");
        base.Character_Look_Character("Role_4", "Role_1701");
        base.Character_Look_Character("Role_1701", "Role_1");
        base.CameraFadeTo(0, 1f);
        base.Sleep(1f);
        // Each spoken line follows one pattern: an optional queued animation, an optional Up
        // expression, a queued Down expression with a float that varies from 0.5f to 3f, then
        // ShowSubtitleMacro. Its first argument matches the role number, 1701 for Role_1701 and 1
        // for Role_1.
        base.Character_PlayAnimation_Queued_Macro("Role_1701", 52, 53);
        base.Character_PlayExpression_Up("Role_1701", 901);
        base.Character_PlayExpression_Down_Queued("Role_1701", 905, 904, 2f);
        base.ShowSubtitleMacro(1701, 38271);
        base.Character_PlayAnimation_Queued_Macro("Role_1701", 54, 1);
        base.Character_PlayExpression_Down_Queued("Role_1701", 905, 904, 2f);
        base.ShowSubtitleMacro(1701, 38272);
        base.Character_PlayExpression_Macro("Role_1701", 901, 904);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
        base.Character_PlayExpression_Up("Role_1", 901);
        base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 0.5f);
        base.ShowSubtitleMacro(1, 38273);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
        base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        base.ShowSubtitleMacro(1, 38274);
        base.Character_PlayExpression_Macro("Role_1", 901, 904);
        base.Character_PlayAnimation_Queued_Macro("Role_1701", 56, 1);
        base.Character_PlayExpression_Up("Role_1701", 942);
        base.Character_PlayExpression_Down_Queued("Role_1701", 905, 904, 1f);
        base.ShowSubtitleMacro(1701, 38275);
        base.Character_PlayExpression_Macro("Role_1701", 942, 904);
        // Camera_2 through Camera_4 are enabled only between speaker turns, never inside one.
        base.CameraEnable("Camera_2");
        base.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        base.ShowSubtitleMacro(1, 38276);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
        base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        base.ShowSubtitleMacro(1, 38277);
        base.Character_PlayExpression_Macro("Role_1", 901, 904);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 54, 1);
        base.CameraEnable("Camera_3");
        base.Character_PlayExpression_Up("Role_1701", 921);
        base.Character_PlayExpression_Down_Queued("Role_1701", 905, 904, 0.5f);
        base.ShowSubtitleMacro(1701, 38278);
        base.Character_PlayAnimation_Queued_Macro("Role_1701", 10, 11);
        base.Character_PlayExpression_Down_Queued("Role_1701", 905, 904, 2f);
        base.ShowSubtitleMacro(1701, 38279);
        base.Character_PlayExpression_Macro("Role_1701", 921, 904);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
        base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        base.ShowSubtitleMacro(1, 38280);
        base.Character_PlayExpression_Macro("Role_1", 901, 904);
        base.Character_PlayAnimation_Queued_Macro("Role_1701", 12, 1);
        base.Character_PlayExpression_Up("Role_1701", 901);
        base.Character_PlayExpression_Down_Queued("Role_1701", 905, 904, 2f);
        base.ShowSubtitleMacro(1701, 38281);
        // Role_1701 has two subtitles in a row here, with no animation call between them.
        base.Character_PlayExpression_Down_Queued("Role_1701", 905, 904, 2f);
        base.ShowSubtitleMacro(1701, 38282);
        base.Character_PlayExpression_Macro("Role_1701", 901, 904);
        base.CameraEnable("Camera_4");
        base.Character_PlayAnimation_Queued_Macro("Role_1", 57, 1);
        base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
        base.ShowSubtitleMacro(1, 38283);
        base.Character_PlayExpression_Macro("Role_1701", 942, 944);
        base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        base.ShowSubtitleMacro(1, 38284);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
        base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
        base.ShowSubtitleMacro(1, 38285);
        base.Character_PlayExpression_Macro("Role_1", 901, 904);
        base.Character_PlayExpression_Macro("Role_1701", 942, 904);
        base.CameraFadeTo(1f, 1f);
        base.Sleep(1f);
        base.CharacterPlayAnimation("Role_1", 1);
        base.CharacterPlayAnimation("Role_1701", 11);
        base.ShowFullScreenSubtitleMacro(38386, 2, 2);
        base.CameraEnable("Camera_5");
        base.CameraFadeTo(0, 1f);
        base.Sleep(1f);
        // Role_3 and Role_4 receive no calls after the opening setup.
        base.Character_PlayExpression_Up("Role_1701", 952);
        base.Character_PlayExpression_Down_Queued("Role_1701", 905, 904, 1f);
        base.ShowSubtitleMacro(1701, 38286);
        base.Character_PlayExpression_Down_Queued("Role_1701", 905, 904, 2f);
        base.ShowSubtitleMacro(1701, 38287);
        base.Character_PlayAnimation_Queued_Macro("Role_1701", 12, 1);
        base.Character_PlayExpression_Up("Role_1701", 901);
        base.Character_PlayExpression_Down_Queued("Role_1701", 905, 904, 2f);
        base.ShowSubtitleMacro(1701, 38288);
        base.Character_PlayAnimation_Queued_Macro("Role_1701", 56, 1);
        base.Character_PlayExpression_Down_Queued("Role_1701", 905, 904, 2f);
        base.ShowSubtitleMacro(1701, 38289);
        base.Character_PlayExpression_Macro("Role_1701", 901, 904);
        base.Character_PlayAnimation_Queued_Macro("Role_1", 52, 53);
        base.Character_PlayExpression_Down_Queued("Role_1", 905, 904, 1f);
        base.ShowSubtitleMacro(1, 38290);
        base.Character_PlayExpression_Macro("Role_1", 901, 904);
        // The final fade and Sleep come before PlayStory(19001, "ME33016"), which is the last
        // call. Any new scene steps belong above this fade.
        base.CameraFadeTo(1f, 1f);
        base.Sleep(1f);
        base.PlayStory(19001, "ME33016");
    }
 
}
