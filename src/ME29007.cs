/*
 * Plays one scripted cutscene by issuing story commands in a fixed order. It sets lighting and
 * music, enables the characters and story objects and puts them in starting poses. It then steps
 * through camera switches, queued animations, expression changes and numbered subtitle lines. It
 * ends with a fade, scene tidying and a final BackToExplore call. Characters, cameras and markers
 * are addressed by string keys such as "Role_4", "Camera_6" or "R4p2", so every key used later
 * must name something enabled or placed in the scene. Sleep calls and one move-and-wait call are
 * the only explicit pauses written between steps.
 */
using UnityEngine;
using DramaSystem;



/// <summary>
/// Every helper below is called unqualified and there is no using static, so by C# lookup each one
/// resolves to a member of M_StoryBase or one of its base types.
/// </summary>
public class ME29007 : M_StoryBase {
	#region implemented abstract members of M_StoryBase

	/// <summary>
	/// The constructor does no setup of its own; the whole scene is defined by the calls in
	/// InitStories.
	/// </summary>
	public ME29007()
	{
	}

	/// <summary>
	/// A single linear script with no branches or loops, so the order of the statements is the
	/// order in which the commands are issued. The outer brace pair only opens a scope, and nothing
	/// is declared in it.
	/// </summary>
	protected override void InitStories ()
	{
		{
			ChangeAmbientLight(45, 60, 80);

			Story_Music(189);

			//畫面100%涅啡
			CameraFadeTo(1, 0);
			// Everything from here down to the MoveCamera on Camera_1 is issued after the
			// CameraFadeTo(1, 0) that the note above marks as a fully dark screen, and before the
			// CameraFadeTo(0, 1) further down.
			CameraEnable("Camera_1");
			// The numbers 409, 412, 413, 414 and 417 match the suffixes of the Role_4xx story
			// objects enabled below. At the end only 409 is passed again, with false. Role_409 is
			// also the one object of that group left out of the closing StoryObject_Disable calls.
			HideSceneObject(409);
			HideSceneObject(412);
			HideSceneObject(413);
			HideSceneObject(414);
			HideSceneObject(417);
			// Role_1 and Role_3 receive the same idle animation, weapon call and expression macro
			// during setup, and later steps often change both together, so edits to one usually
			// need the matching call on the other.
			EnableCharacter("Role_1");//玩家正
			EnableCharacter("Role_3");//玩家背
			EnableCharacter("Role_4");//亞里斯塔克
			// Role_6 is enabled through the StoryObject_ family, and every later call for it uses
			// that family too (PlayAnim, RotateTo, Teleport, PlayAnimation_Queued_Macro), never
			// the Character_ helpers.
			StoryObject_Enable("Role_6");//尤妮絲
			EnableCharacter("Role_79");//托達
			EnableCharacter("Role_115");//畢帝士傭兵
			EnableCharacter("Role_116");//畢帝士傭兵
			EnableCharacter("Role_117");//畢帝士傭兵
			//附加法陣逆回程序
			StoryObject_Enable("Role_407");//2008 背向連接 長白石 光
			StoryObject_Enable("Role_409");//2010 背向連接 長白石
			StoryObject_Enable("Role_410");//2011 背向連接 圓柱體
			StoryObject_Enable("Role_412");//2013 環狀
			StoryObject_Enable("Role_413");//2014
			StoryObject_Enable("Role_414");//2015
			StoryObject_Enable("Role_417");//2018
			
			//待機動作
			CharacterPlayAnimation("Role_1", 108);
			CharacterPlayAnimation("Role_3", 108);
			CharacterPlayAnimation("Role_4", 108);
			StoryObject_PlayAnim("Role_6", 3012);
			StoryObject_PlayAnim("Role_409", 2009);
			//武器
			Character_Show_Weapon("Role_1");
			Character_Show_Weapon("Role_3");
			CharacterPlayAnimation("Role_79", 1);
			CharacterPlayAnimation("Role_115", 613);
			CharacterPlayAnimation("Role_116", 613);
			CharacterPlayAnimation("Role_117", 613);
			
			//表情
			Character_PlayExpression_Macro("Role_1", 918, 922);
			Character_PlayExpression_Macro("Role_3", 918, 922);
			Character_PlayExpression_Macro("Role_4", 918, 922);
			
			//角色朝向
			CharacterRotateToCharacter("Role_1", "Role_79", 0);
			CharacterRotateToCharacter("Role_3", "Role_79", 0);
			CharacterRotateToCharacter("Role_4", "Role_79", 0);
			StoryObject_RotateTo_Character("Role_6", "Role_79", 0);
			
			//主鏡頭移動2秒
			MoveCamera("Camera_1", "C1p2", 20);
			// The fade back in is issued after the Camera_1 move has been started, so the move is
			// already under way when the fade begins.
			CameraFadeTo(0, 1);

			Sleep(1);

			//托達
			Character_PlayExpression_Down_Queued("Role_79", 905, 904, 2f);
			// The first argument always equals the Role_ number of the character who speaks (79, 1
			// or 4). The second is a line ID that rises by exactly one per call, from 30125 here
			// to 30176 at the end. Inserting a line means choosing its ID in that sequence.
			ShowSubtitleMacro(79, 30125);
			Story_Music(131, 131);
			Character_PlayExpression_Down_Queued("Role_79", 905, 904, 3f);
			ShowSubtitleMacro(79, 30126);//「我等您們很久了。」
			Character_PlayExpression_Macro("Role_79", 901, 904);
			
			//玩家
			ShowSubtitleMacro(4, 30127); //「施術者殲滅完成。行動目標─尤妮絲到達畢帝士第二實驗區『放置』要點。」
			// Queued animations appear in matched openings and closings. A call with two IDs, such
			// as 13, 14, is later followed by one with the next ID and 1, such as 15, 1. Removing
			// one half of such a pair leaves the other without its counterpart.
			Character_PlayAnimation_Queued_Macro("Role_1", 637, 1);
			Character_PlayExpression_Down_Queued("Role_1", 905, 904, 2f);
			ShowSubtitleMacro(1, 30128);//「…告別時間結束了嗎？」
			Character_PlayAnimation_Queued_Macro("Role_1", 107, 108);
			Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
			ShowSubtitleMacro(1, 30129);//「是一堆聒噪的聽眾……」
			Character_PlayExpression_Macro("Role_1", 901, 904);
			
			//亞里斯塔克
			Character_PlayAnimation_Queued_Macro("Role_4", 109, 1);
			Sleep(1);
			// Rotates Role_4 to a fixed angle of 25 before the switch to Camera_2, rather than
			// turning it toward another character as in the setup.
			CharacterRotateToAngle("Role_4", 25, 0);//右轉
			
			//玩家背
			CameraEnable("Camera_2");
			Character_Look_Character("Role_3", "Role_4");//背向玩家轉頭看向亞里斯塔克
			Character_Look_Character("Role_4", "Role_1");
			Character_PlayAnimation_Queued_Macro("Role_4", 91, 92);
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
			Story_Music(35, 36);
			ShowSubtitleMacro(4, 30130);//「無視我們的會有什麼下場，你再清楚不過了吧？」
			Character_PlayExpression_Macro("Role_4", 901, 904);
			
			//玩家正
			Character_PlayExpression_Macro("Role_1", 942, 944);
			Character_PlayExpression_Macro("Role_3", 942, 944);
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 2f);
			ShowSubtitleMacro(4, 30131);//「直接當作沒看過執行報告，用你的想像進行剩餘部分的手術吧？」
			Character_PlayExpression_Macro("Role_4", 901, 904);
			Character_PlayAnimation_Queued_Macro("Role_4", 93, 1);
			Character_PlayExpression_Macro("Role_3", 921, 904);
			Character_PlayExpression_Macro("Role_1", 918, 922);
			Sleep(1);

			//玩家正
			Character_Look_Character("Role_3", "Role_1");
			Character_PlayExpression_Down_Queued("Role_1", 923, 922, 3f);
			ShowSubtitleMacro(1, 30132);//「…只是在確認命令而已。」
			Character_PlayExpression_Macro("Role_1", 918, 922);

			//玩家背
			Character_Look_Character("Role_3", "Role_4");
			Character_PlayExpression_Up_Queued("Role_4", 903, 901, 2f);
			Character_PlayExpression_Down_Queued("Role_4", 938, 937, 2f);
			ShowSubtitleMacro(4, 30133);//「說什麼！詢問命令的內容是毫無意義的行為！」
			Character_PlayExpression_Macro("Role_4", 901, 937);
			// Effects 2001 and 2002 are attached to bones "FU-Bone002" and "FU-Bone004". Each
			// DestroyEffect_Character call later repeats the same role, ID and bone string, and
			// the pair is created and destroyed twice in this scene.
			CreateEffect_Character("Role_4", 2001, "FU-Bone002");
			CreateEffect_Character("Role_4", 2002, "FU-Bone004");

			//玩家背 第三視角
			CameraEnable("Camera_3");
			Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
			// The head turn set here is undone with Character_TurnHead("Role_4", 0) after the
			// Sleep below, once the closing animation 15, 1 has been queued.
			Character_TurnHead("Role_4", 2);
			Character_PlayExpression_Up_Queued("Role_4", 903, 921, 3f);
			Character_PlayExpression_Down_Queued("Role_4", 938, 937, 2f);
			ShowSubtitleMacro(4, 30134);//「這裡是尤妮絲說的話，不是你！」
			Character_PlayExpression_Macro("Role_4", 921, 937);
			Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3f);
			ShowSubtitleMacro(4, 30135);//「忘得好快。確實是遺忘了吧？」
			Character_PlayExpression_Macro("Role_4", 921, 937);
			Character_PlayAnimation_Queued_Macro("Role_4", 15, 1);
			Sleep(1);
			Character_TurnHead("Role_4", 0);

			//玩家背
			Character_PlayAnimation_Queued_Macro("Role_4", 52, 53);
			Character_PlayExpression_Down_Queued("Role_4", 938, 937, 3f);
			ShowSubtitleMacro(4, 30136);//「我竟然來不及講完。」
			Character_PlayExpression_Macro("Role_4", 921, 937);

			//玩家正 第四視角
			CharacterRotateToAngle("Role_1", 80 + 30, 0);
			CharacterRotateToAngle("Role_3", 90 + 45, 0);
			CameraEnable("Camera_4");
			// For Camera_4, 6, 7 and 8, the look-at point is set before the MoveCamera call on the
			// same camera is started.
			CameraStartToLookAtPoint("Camera_4", "C4T1");
			MoveCamera("Camera_4", "C4p2", 20);

			Character_Look_Character("Role_1", "Role_4");
			Character_Look_Character("Role_3", "Role_1");
			Character_PlayAnimation_Queued_Macro("Role_1", 109, 1);
			Character_PlayAnimation_Queued_Macro("Role_3", 109, 1);
			StoryObject_PlayAnimation_Queued_Macro("Role_6", 3013, 1);
			// Weapons shown on Role_1 and Role_3 during setup are hidden here and not shown again
			// in this scene.
			Character_Hide_Weapon("Role_1");
			Character_Hide_Weapon("Role_3");
			Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
			ShowSubtitleMacro(1, 30137);//「只有最重要的部分得讓當事人能夠自己判斷。」
			Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
			ShowSubtitleMacro(1, 30138);//「… …」
			Character_PlayExpression_Macro("Role_1", 901, 904);
			Character_PlayAnimation_Queued_Macro("Role_1", 50, 1);
			Character_PlayAnimation_Queued_Macro("Role_4", 54, 1);
			Character_PlayExpression_Macro("Role_3", 936, 904);

			//玩家背
			Character_Look_Character("Role_3", "Role_4");
			Character_Look_Character("Role_4", "Role_79");
			// These destroy calls match the two CreateEffect_Character calls made before Camera_3
			// was enabled.
			DestroyEffect_Character("Role_4", 2001, "FU-Bone002");
			DestroyEffect_Character("Role_4", 2002, "FU-Bone004");
			
			//托達 第五視角
			CameraEnable("Camera_5");
			Character_PlayAnimation_Queued_Macro("Role_79", 659, 608);
			Character_PlayExpression_Down_Queued("Role_79", 905, 904, 3f);
			ShowSubtitleMacro(79, 30139);//「既然難得聽我廢話這麼久，就來看看我臨陣攢演出來的『新體裁（驚訝的表情1X）』吧。」
			Character_PlayExpression_Macro("Role_79", 901, 904);
			Character_PlayExpression_Down_Queued("Role_79", 905, 904, 3f);
			ShowSubtitleMacro(79, 30140);//「（驚訝的表情2X）」
			Character_PlayExpression_Macro("Role_79", 901, 904);
			// Returns Role_79 to animation 1 after the queued 659, 608 sequence. The teleports
			// that follow are issued while Camera_5 is the camera most recently enabled.
			CharacterPlayAnimation("Role_79", 1);
			CharacterTeleport("Role_1", "R1p2");
			CharacterTeleport("Role_3", "R3p2");
			CharacterTeleport("Role_4", "R4p2");
			StoryObject_Teleport("Role_6", "R6p2");
			
			//亞里斯塔克 第六視角
			CameraEnable("Camera_6");
			CameraStartToLookAtPoint("Camera_6", "C6T1");
			MoveCamera("Camera_6", "C6p2", 20);
			// The only move in the scene made with the AndWait variant. The mercenary moves
			// further down use CharacterMove and rely on a Sleep instead.
			CharacterMoveAndWait("Role_4", "R4p3", SPEED.WALK);
			Character_PlayAnimation_Queued_Macro("Role_4", 56, 1);
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
			ShowSubtitleMacro(4, 30141);//「第二幕後半嗎？真是太好了。」
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
			ShowSubtitleMacro(4, 30142);//「現在進場的傢伙雖然不同……」
			Character_PlayExpression_Macro("Role_4", 921, 904);
			Character_PlayAnimation_Queued_Macro("Role_4", 57, 1);
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
			ShowSubtitleMacro(4, 30143);//「那就讓我來教教你吧。」
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
			ShowSubtitleMacro(4, 30144);//「世界與歡呼那傢伙的聲音，彼此雖有所區別卻不可分割。」
			Character_PlayExpression_Macro("Role_4", 921, 904);
			Character_PlayAnimation_Queued_Macro("Role_4", 52, 53);
			// The only 0.5f expression timing in the dialogue. Other expression durations here are
			// whole seconds.
			Character_PlayExpression_Up_Queued("Role_4", 901, 904, 0.5f);
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
			ShowSubtitleMacro(4, 30145);//「…是你想要揭露的那傢伙你的『創造主』的聲音嘛。」
			Character_PlayExpression_Macro("Role_4", 901, 904);

			//玩家正 第七視角
			Character_PlayAnimation_Queued_Macro("Role_3", 13, 14);
			CameraEnable("Camera_7");
			CameraStartToLookAtPoint("Camera_7", "C7T1");
			MoveCamera("Camera_7", "C7p2", 20);
			Character_PlayAnimation_Queued_Macro("Role_79", 56, 1);
			Character_PlayExpression_Down_Queued("Role_79", 905, 904, 2f);
			ShowSubtitleMacro(79, 30146);//「比世界更高的場所。」
			Character_PlayExpression_Down_Queued("Role_79", 905, 904, 3f);
			ShowSubtitleMacro(79, 30147);//「「連線」之中，有更高的人嗎？」
			Character_PlayExpression_Macro("Role_79", 901, 904);
			Character_PlayAnimation_Queued_Macro("Role_4", 54, 1);
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
			ShowSubtitleMacro(4, 30148);//「就你而言是『世界』或『連線』，對他們而言卻是『場所』和『人』。」
			Character_PlayExpression_Macro("Role_4", 901, 904);

			//亞里斯塔克 第八視角
			CameraEnable("Camera_8");
			CameraStartToLookAtPoint("Camera_8", "C8T1");
			MoveCamera("Camera_8", "C8p2", 20);
			Character_PlayAnimation_Queued_Macro("Role_4", 102, 1);
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
			ShowSubtitleMacro(4, 30149);//「抽掉人會的那傢伙之中，已經不存在會重要的東西。」
			Character_PlayExpression_Macro("Role_4", 901, 904);
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
			ShowSubtitleMacro(4, 30150);//「那個空間裡，原本是想設定為戰略戰術軍事情報或者說是『弱點』的東西。」
			Character_PlayAnimation_Queued_Macro("Role_4", 57, 1);
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
			ShowSubtitleMacro(4, 30151);//「不存在空泛之物，那邊反過來是施術者的敵人們堆積起來的才是。」
			Character_PlayExpression_Macro("Role_4", 901, 904);

			//托達 第九視角
			CameraEnable("Camera_9");
			Character_PlayAnimation_Queued_Macro("Role_79", 16, 17);
			Character_PlayExpression_Down_Queued("Role_79", 905, 904, 3f);
			ShowSubtitleMacro(79, 30152);//「…我用不著聽這種刻意的說明。」
			Character_PlayExpression_Macro("Role_79", 901, 904);
			Character_PlayAnimation_Queued_Macro("Role_79", 18, 1);

			//亞里斯塔克 第八視角
			Character_PlayAnimation_Queued_Macro("Role_4", 56, 1);
			Character_PlayExpression_Up_Queued("Role_4", 901, 921, 1f);
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
			ShowSubtitleMacro(4, 30153);//「…什、麼時候開始，發現的？」
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
			ShowSubtitleMacro(4, 30154);//「你設下的迂迴發言──不能說是迂迴吧。」
			Character_PlayExpression_Macro("Role_4", 921, 904);
			
			//托達
			CameraEnable("Camera_10");
			// Role_79 is given a head turn, then the Sleep separates it from the expression change
			// and the look toward Role_4 that follow.
			Character_TurnHead("Role_79", 4);
			ShowSubtitleMacro(79, 30155);//「（驚訝的表情1G）」
			Sleep(1);
			Character_PlayExpression_Up("Role_79", 901);
			Character_Look_Character("Role_79", "Role_4");
			Character_PlayExpression_Down_Queued("Role_79", 905, 904, 3f);
			ShowSubtitleMacro(79, 30156);//「也就是說，『創造主』，就是付您們那邊的。」
			Character_PlayExpression_Macro("Role_79", 901, 904);
			Character_PlayAnimation_Queued_Macro("Role_79", 56, 1);
			Character_PlayExpression_Down_Queued("Role_79", 905, 904, 3f);
			ShowSubtitleMacro(79, 30157);//「是從『沒有鬼神』的文化長大的您們。」
			Character_PlayExpression_Macro("Role_79", 901, 904);

			//亞里斯塔克
			CameraEnable("Camera_11");
			CreateEffect_Character("Role_4", 2001, "FU-Bone002");
			CreateEffect_Character("Role_4", 2002, "FU-Bone004");
			Character_TurnHead("Role_4", 2, 0.4f, 4);
			Character_PlayAnimation_Queued_Macro("Role_4", 13, 14);
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
			ShowSubtitleMacro(4, 30158);//「『沒有鬼神』還是『不相信鬼神』──」
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
			Character_PlayExpression_Up_Queued("Role_4", 935, 934, 2f);
			Character_PlayExpression_Down_Queued("Role_4", 938, 937, 2f);
			ShowSubtitleMacro(4, 30159);//「果然做出那種選擇是正確的。」
			Character_TurnHead("Role_4", 3, 0.6f, 2);
			Character_PlayExpression_Down_Queued("Role_4", 938, 937, 2f);
			ShowSubtitleMacro(4, 30160);//「有相信你的創造主會在『自己的世界之外看到自己所創造的世界』時意見分歧。」
			Character_PlayExpression_Macro("Role_4", 934, 937);
			Character_PlayAnimation_Queued_Macro("Role_4", 15, 1);
			Character_PlayAnimation_Queued_Macro("Role_4", 102, 1);
			Character_PlayExpression_Up_Queued("Role_4", 903, 901, 3f);
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
			ShowSubtitleMacro(4, 30161);//「正因為你不認為死者也會評價你啊。」
			Character_PlayExpression_Macro("Role_4", 921, 904);
			DestroyEffect_Character("Role_4", 2001, "FU-Bone002");
			DestroyEffect_Character("Role_4", 2002, "FU-Bone004");
			
			//托達
			CameraEnable("Camera_12");
			// Issued right after both effects are destroyed and before Role_4 is made to look at
			// Role_79 for the Camera_12 dialogue.
			Character_PlayExpression_Up("Role_4", 921);
			Character_Look_Character("Role_4", "Role_79");
			Character_PlayExpression_Down_Queued("Role_79", 954, 904, 2f);
			Sleep(1);
			ShowSubtitleMacro(79, 30162);//「…是的，在我回到的世界，死者會成為完美無缺的評論家呢。」
			Character_PlayExpression_Down_Queued("Role_79", 905, 904, 3f);
			ShowSubtitleMacro(79, 30163);//「透過研究，探知在死後的時間點以前創造物的意向。」
			Character_PlayExpression_Macro("Role_79", 901, 904);
			Character_PlayAnimation_Queued_Macro("Role_79", 16, 17);
			Character_PlayExpression_Down_Queued("Role_79", 905, 904, 2f);
			ShowSubtitleMacro(79, 30164);//「該創造物會以何種形式，在創造主死後對其意向造成影響。」
			Character_PlayExpression_Down_Queued("Role_79", 905, 904, 3f);
			ShowSubtitleMacro(79, 30165);//「該創造物是否有辦法配合該意向，於創造主死後繼乎存續。」
			Character_PlayExpression_Macro("Role_79", 901, 904);
			Character_PlayAnimation_Queued_Macro("Role_79", 18, 1);
			Character_PlayExpression_Down_Queued("Role_79", 905, 904, 3f);
			ShowSubtitleMacro(79, 30166);//「我一直沉浸在不知尋訪哪位的成就之中呢。」
			Character_PlayExpression_Macro("Role_79", 901, 904);

			//亞里斯塔克
			CameraEnable("Camera_13");
			MoveCamera("Camera_13", "C13p2", 20);
			Character_PlayExpression_Down_Queued("Role_4", 954, 904, 2f);
			Sleep(1);
			Character_PlayAnimation_Queued_Macro("Role_4", 56, 1);
			Character_PlayExpression_Up_Queued("Role_4", 903, 901, 3f);
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
			ShowSubtitleMacro(4, 30167);//「…對吧？只有關心者的一傢伙理應如此。」
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
			ShowSubtitleMacro(4, 30168);//「所以『連線』才能擔任評論角色吧。」
			Character_PlayExpression_Macro("Role_4", 901, 904);
			
			//托達
			Character_PlayAnimation_Queued_Macro("Role_79", 91, 92);
			Character_PlayExpression_Down_Queued("Role_79", 905, 904, 3f);
			ShowSubtitleMacro(79, 30169);//「這種話別看著我說嘛。」
			Character_PlayExpression_Macro("Role_79", 901, 904);
			Character_PlayAnimation_Queued_Macro("Role_79", 93, 1);
			Character_PlayExpression_Down_Queued("Role_79", 905, 904, 3f);
			ShowSubtitleMacro(79, 30170);//「因為我不過是個非關心也非忠誠的傢伙啊。」
			Character_PlayExpression_Macro("Role_79", 901, 904);

			//畢帝士傭兵休息
			{
				// Heads of Role_4, Role_79 and the three mercenaries are reset to 0 before any of
				// them is teleported or moved.
				Character_TurnHead("Role_4", 0);
				Character_TurnHead("Role_79", 0);
				Character_TurnHead("Role_115", 0);
				Character_TurnHead("Role_116", 0);
				Character_TurnHead("Role_117", 0);

				// Role_79 and Role_116 are teleported to their p2 markers first, so their walks
				// start from those markers. Role_115 and Role_117 walk from where they already
				// stand.
				CharacterTeleport("Role_79", "R79p2");
				CharacterTeleport("Role_116", "R116p2");
				CharacterMove("Role_79", "R79p3", SPEED.WALK);
				CharacterMove("Role_115", "R115p2", SPEED.WALK);
				CharacterMove("Role_116", "R116p3", SPEED.WALK);
				CharacterMove("Role_117", "R117p2", SPEED.WALK);
				// Camera_13 to Camera_14, and later Camera_14 to Camera_15, are the only
				// transitions in the scene made with a cross-fade. Their MoveCamera calls use 10
				// instead of the 20 used for the other cameras.
				CameraCrossFade("Camera_13", "Camera_14", 0.5f);
				MoveCamera("Camera_14", "C14p2", 10);
				// The four CharacterMove calls are issued back to back, and this Sleep(3) is the
				// only pause between them and the DisableCharacter calls. Shortening it shortens
				// how long the walks are visible.
				Sleep(3);
				DisableCharacter("Role_79");
				DisableCharacter("Role_115");
				DisableCharacter("Role_116");
				DisableCharacter("Role_117");
			}

			//玩家正,背
			CharacterPlayAnimation("Role_1", 2);
			CharacterTeleport("Role_1", "R1p3");
			CharacterTeleport("Role_3", "R3p3");
			CharacterTeleport("Role_4", "R4p4");

			//鏡頭正中畫面
			CameraCrossFade("Camera_14", "Camera_15", 0.5f);
			MoveCamera("Camera_15", "C15p2", 10);
			Character_PlayAnimation_Queued_Macro("Role_1", 13, 14);
			Character_PlayExpression_Down_Queued("Role_1", 905, 904, 3f);
			ShowSubtitleMacro(1, 30171);//「原來已經順利進行到第二幕結尾。那可真是太好了。」
			Character_PlayExpression_Macro("Role_1", 901, 904);

			// The only rotation call in the scene with a non-zero time argument.
			CharacterRotateToAngleMacro("Role_4", 270, 0.5f);
			Character_PlayAnimation_Queued_Macro("Role_4", 4, 1);
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 1f);
			ShowSubtitleMacro(4, 30172);//「……」
			Character_PlayExpression_Macro("Role_4", 901, 904);
			Character_PlayExpression_Down_Queued("Role_4", 905, 904, 3f);
			ShowSubtitleMacro(4, 30173);//「怎麼忽然增加這麼噁心的傢伙，還有……」
			Character_PlayExpression_Macro("Role_4", 901, 904);

			Character_PlayAnimation_Queued_Macro("Role_1", 15, 1);
			Character_PlayExpression_Down_Queued("Role_1", 905, 904, 23f);
			ShowSubtitleMacro(1, 30174);//「第五幕上演期間。那些傭兵們大概還會死好一陣子吧。」
			Character_PlayExpression_Macro("Role_1", 901, 904);

			// Music is stopped and the screen is faded before the clean-up below. The Sleep(1)
			// comes before the objects are disabled and the poses are reset.
			Story_Music_Off(1);
			CameraFadeTo(1, 1);
			Sleep(1);



			// Turns off the story objects enabled during setup, apart from Role_409.
			StoryObject_Disable("Role_407");
			StoryObject_Disable("Role_410");
			StoryObject_Disable("Role_412");
			StoryObject_Disable("Role_413");
			StoryObject_Disable("Role_414");
			StoryObject_Disable("Role_417");
			// Resets the three characters to fixed animations and sets fixed angles for Role_6 and
			// Role_3, so the next shot starts from a known pose rather than where the dialogue
			// left them.
			CharacterPlayAnimation("Role_1", 1);
			CharacterPlayAnimation("Role_3", 3);
			CharacterPlayAnimation("Role_4", 1);
			StoryObject_RotateTo_Angle("Role_6", 20, 0);
			CharacterRotateToAngle("Role_3", 140, 0);

			// Shows a literal string instead of a numbered line ID. It is issued before Camera_16
			// is enabled and before the screen fades back in.
			ShowFullScreenSubtitleMacro("一段時間後……");
			CameraEnable("Camera_16");
			CameraFadeTo(0, 1);
			Sleep(1);
			Character_PlayAnimation_Queued_Macro("Role_1", 56, 1);
			// Here the Up_Queued and Down_Queued calls use 908/907 and 914/913, and the Macro
			// after the line closes on 904. After 30176 the Macro closes on 913 instead.
			Character_PlayExpression_Up_Queued("Role_1", 908, 907, 1f);
			Character_PlayExpression_Down_Queued("Role_1", 914, 913, 2f);
			ShowSubtitleMacro(1, 30175);//「好像意外看到了一幕糟糕的舞臺呢。」
			Character_PlayExpression_Macro("Role_1", 901, 904);
			Character_PlayExpression_Up("Role_1", 907);
			Character_PlayExpression_Down_Queued("Role_1", 914, 913, 3f);
			ShowSubtitleMacro(1, 30176);//「無論第六幕與第七幕會在什麼地方上演──」
			Character_PlayExpression_Macro("Role_1", 907, 913);
			Character_PlayAnimation_Queued_Macro("Role_1", 110, 1);
			// Final fade-out and pause before the last scene change.
			CameraFadeTo(1, 1);
			Sleep(1);
			// The only HideSceneObject call with a second argument. It applies to 409 alone of the
			// five objects hidden during setup.
			HideSceneObject(409, false);
			// BackToExplore is the last call, after the screen has been faded and the 409 call has
			// been made.
			BackToExplore();
		}
	}

	#endregion
}
