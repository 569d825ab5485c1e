/// <summary>
/// Plays a cutscene as one fixed sequence of base-class story calls: three roles appear on a black
/// screen, the scene fades in, the vows and replies play with timed turns, an interruption makes
/// two roles react, and a fade to black leads to a closing card and a switch to exploration.
/// </summary>
public class EggE00010 : M_StoryBase {
	public EggE00010(){}
	protected override void InitStories ()
	{
		
		Map_Music_Off(0.5f);
		// Goes fully black at once so setup stays hidden until the one-second fade back in.
		CameraFadeTo(1f,0f);
		CameraEnable("Camera_1");
		ShowFullScreenSubtitleMacro("彩蛋人生　第十集");
		
		StoryObject_Enable("Role_2102");
		StoryObject_Enable("Role_2103");
		EnableCharacter("Role_2107");
		
		StoryObject_PlayAnim("Role_2102",601);
		StoryObject_PlayAnim("Role_2103",601);
		CharacterPlayAnimation("Role_2107",601);
	
		CameraFadeTo(0f,1f);
		Scene_Sound(257,1,0.5f);
		Sleep(1f);
		
		StoryObject_Move_PlayAnim("Role_2102","R2102_1",601,1.2f);
		// Only this move waits, so both roles walk together and the script resumes when Role_2103
		// arrives.
		StoryObject_Move_PlayAnim_Wait("Role_2103","R2103_1",601,1.2f);
		Sleep(0.7f);
		CharacterRotateToAngle("Role_2107",213.59f,1f);
		Sleep(1.2f);
		CharacterRotateToAngle("Role_2107",167.54f,0.8f);
		Sleep(1f);
		CharacterRotateToAngle("Role_2107",180f,1f);
		Sleep(1f);
		
		ShowSubtitleMacro(2107,"金蛋你無論在什麼環境一生敬愛她，互相體貼、互相謙讓，同心協力建設美滿的家庭，尊重她的家蛋為你的家蛋， ");
		ShowSubtitleMacro(2107,"盡你作丈夫的本分直到終身，你願意嗎？ ");
		ShowSubtitleMacro(2102,"我願意。");
		StoryObject_RotateTo_Angle("Role_2102",100f,1.2f);
		Sleep(1.2f);
		
		ShowSubtitleMacro(2107,"銀蛋你無論在什麼環境下，終身敬愛他，互相體貼、互相謙讓，尊重他的家蛋為你自己的家蛋，同心協力建設美滿的家庭，");
		ShowSubtitleMacro(2107,"盡你做妻子的本分直到終身，你願意嗎？");
		ShowSubtitleMacro(2103,"我願意。");
		StoryObject_RotateTo_Angle("Role_2103",-90f,1.2f);
		Sleep(1.2f);
		
		CharacterRotateToAngle("Role_2107",213.59f,1f);
		Sleep(1f);
		CharacterRotateToAngle("Role_2107",167.54f,1f);
		Sleep(1f);
		CharacterRotateToAngle("Role_2107",180f,1f);
		Sleep(1f);
		ShowSubtitleMacro(2107,"我即刻宣布這兩顆蛋成為夫妻。");
		
		ShowSubtitleMacro(2109,"等一下！");
		
		StoryObject_PlayAnim("Role_2102",1029);
		StoryObject_PlayAnim("Role_2103",1026);
		// Both waits come before 601 is replayed, so neither reaction is cut short.
		Wait_StoryObject_AnimationStop("Role_2102",1029);
		Wait_StoryObject_AnimationStop("Role_2103",1026);
		StoryObject_PlayAnim("Role_2102",601);
		StoryObject_PlayAnim("Role_2103",601);
		
		StoryObject_RotateTo_Angle("Role_2102",180f,1f);
		StoryObject_RotateTo_Angle("Role_2103",-180f,1f);
		Sleep(1.2f);
		HideSubtitle();
		
		CameraFadeTo(1f,2f);
		// Sleeping 3 seconds after a 2-second fade leaves one second of black before the card.
		Sleep(3f);
		ShowFullScreenSubtitleMacro("究竟金蛋與銀蛋之後會如何發展，突然出現的神祕之蛋又是誰呢？讓我們下集待續……？");
		
		Scene_Sound_Off(1);
		ChangeMapToExplore(1000,334.84f,19.1f,655.89f,180f);
	}
}
