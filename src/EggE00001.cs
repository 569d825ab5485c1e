/*
 * Scripted scene: behind a fade it shows a title and enables and animates two roles, fades in with
 * scene sound, runs a dialogue while one role walks to a marker, then fades out, stops the sound
 * and enters explore map 1000 at a fixed spot.
 */
using GameScriptPluginSource;

public class EggE00001 : M_StoryBase
{
	public EggE00001()
	{
	}
	protected override void InitStories()
	{
		Map_Music_Off(0.5f);

        CameraFadeTo(1f, 0f);
		CameraEnable("Camera_1");
        ShowFullScreenSubtitleMacro("彩蛋人生　第一集");
        
		EnableCharacter("Role_2101");
		EnableCharacter("Role_2108");

		CharacterPlayAnimation("Role_2101",601);
		CharacterPlayAnimation("Role_2108",601);

		CameraFadeTo(0f, 1f);
		Scene_Sound(257,1,0.5f);
		Sleep(1.0f);

		ShowSubtitleMacro(2101, "金蛋你要記住，身為我們金蛋家的獨子，長大後絕對不能跟銀蛋家的蛋來往。");
		ShowSubtitleMacro(2108, "銀蛋家的蛋？");
		ShowSubtitleMacro(2101, "專心聽媽媽說，還有外面的世界你也要小心，像你這麼善良的孩子是會被欺負的，絕對不要跟那些汙穢的蛋來往。");
		CharacterMove("Role_2108", "R2108_1", 601, 0.5f, 601);
		ShowSubtitleMacro(2108, "媽媽……我絕對會記住的。");
		// Waits for the walk begun by the earlier CharacterMove call before the subtitle is
		// hidden.
		WaitCharacterMove("Role_2108", "R2108_1");
		HideSubtitle();

		CameraFadeTo(1f, 2f);
		Sleep(2.5f);
		Scene_Sound_Off(1);
		ChangeMapToExplore(1000,334.84f,19.10f,655.89f,180);
	}
}
