/*
 * Story script whose InitStories fades the camera, enables Camera_1, Role_1 and Role_2, has Role_1
 * look at Role_2, then fades back and sleeps.
 */
using UnityEngine;

/// <summary>
/// 主劇情5
/// </summary>
public class MainTest5 : M_StoryBase {

	public MainTest5() {
	}
	
	protected override void InitStories() {
		
		// 亮幕
		CameraFadeTo(1f, 0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		EnableCharacter("Role_2");
		
		Character_Look_Character("Role_1", "Role_2");
		
		
		// 結束
		CameraFadeTo(0, 1);
		Sleep(1f);
	}
}
