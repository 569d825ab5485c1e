/*
 * Story script that enables Role_6 as a story object, starts its animation 1 and fades the camera,
 * then plays animation codes 3001 through 3025 in order, each followed by a subtitle carrying the
 * same number and its label.
 */
using UnityEngine;

/// <summary>
/// 角色6基本表情
/// </summary>
public class Role6_show : M_StoryBase {

	public Role6_show() {
		
	}
	protected override void InitStories() {
		
		// 亮幕
		CameraFadeTo(1f, 0f);
		CameraEnable("Camera_1");
		// Role_6 goes through StoryObject_Enable and StoryObject_PlayAnim, not the EnableCharacter
		// and CharacterPlayAnimation calls the face scripts use for Role_1.
		StoryObject_Enable("Role_6");
		StoryObject_PlayAnim("Role_6", 1);
		CameraFadeTo(0, 1);
		Sleep(1f);
		
		// Keep each code equal to its subtitle's leading number; several entries form start,
		// middle and end triples, such as 3006-3008, 3011-3013, 3014-3016, 3019-3021 and
		// 3023-3025.
		StoryObject_PlayAnim("Role_6", 3001); ShowSubtitleMacro(1, "3001，飛行甩頭（站）"); 
		StoryObject_PlayAnim("Role_6", 3002); ShowSubtitleMacro(1, "3002，飛行甩頭（坐）"); 
		StoryObject_PlayAnim("Role_6", 3003); ShowSubtitleMacro(1, "3003，飛行搔頭"); 
		StoryObject_PlayAnim("Role_6", 3004); ShowSubtitleMacro(1, "3004，飛行歪頭（站）"); 
		StoryObject_PlayAnim("Role_6", 3005); ShowSubtitleMacro(1, "3005，飛行歪頭（坐）"); 
		StoryObject_PlayAnim("Role_6", 3006); ShowSubtitleMacro(1, "3006，飛行坐（始）"); 
		StoryObject_PlayAnim("Role_6", 3007); ShowSubtitleMacro(1, "3007，飛行坐（中）"); 
		StoryObject_PlayAnim("Role_6", 3008); ShowSubtitleMacro(1, "3008，飛行坐（結）"); 
		StoryObject_PlayAnim("Role_6", 3009); ShowSubtitleMacro(1, "3009，飛行伸懶腰"); 
		StoryObject_PlayAnim("Role_6", 3010); ShowSubtitleMacro(1, "3010，飛行轉圈圈"); 
		StoryObject_PlayAnim("Role_6", 3011); ShowSubtitleMacro(1, "3011，飛行戒備（始）"); 
		StoryObject_PlayAnim("Role_6", 3012); ShowSubtitleMacro(1, "3012，飛行戒備（中）"); 
		StoryObject_PlayAnim("Role_6", 3013); ShowSubtitleMacro(1, "3013，飛行戒備（結）"); 
		StoryObject_PlayAnim("Role_6", 3014); ShowSubtitleMacro(1, "3014，飛行撒嬌（始）"); 
		StoryObject_PlayAnim("Role_6", 3015); ShowSubtitleMacro(1, "3015，飛行撒嬌（中）"); 
		StoryObject_PlayAnim("Role_6", 3016); ShowSubtitleMacro(1, "3016，飛行撒嬌（結）"); 
		StoryObject_PlayAnim("Role_6", 3017); ShowSubtitleMacro(1, "3017，飛行好奇1東嗅西嗅"); 
		StoryObject_PlayAnim("Role_6", 3018); ShowSubtitleMacro(1, "3018，飛行好奇2以前腳抓物"); 
		StoryObject_PlayAnim("Role_6", 3019); ShowSubtitleMacro(1, "3019，飛行睡覺（始）"); 
		StoryObject_PlayAnim("Role_6", 3020); ShowSubtitleMacro(1, "3020，飛行睡覺（中）"); 
		StoryObject_PlayAnim("Role_6", 3021); ShowSubtitleMacro(1, "3021，飛行睡覺（結）"); 
		StoryObject_PlayAnim("Role_6", 3022); ShowSubtitleMacro(1, "3022，掛"); 
		StoryObject_PlayAnim("Role_6", 3023); ShowSubtitleMacro(1, "3023，飛行舉牌（始）"); 
		StoryObject_PlayAnim("Role_6", 3024); ShowSubtitleMacro(1, "3024，飛行舉牌（中）"); 
		// The list ends at 3025 with no closing fade or Sleep.
		StoryObject_PlayAnim("Role_6", 3025); ShowSubtitleMacro(1, "3025，飛行舉牌（結）"); 
		
	}
}
