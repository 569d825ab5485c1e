/*
 * Story script that steps Role_1 through face expression codes one at a time, each followed by a
 * subtitle naming it. After camera and character setup, upper-face codes run in ascending order,
 * then lower-face codes, also ascending. The codes skip numbers and interleave between the two
 * halves, and the subtitle text is the only label each code carries.
 */
using UnityEngine;

/// <summary>
/// 臉部基本表情
/// </summary>
public class MainTestFACE : M_StoryBase {

	public MainTestFACE() {
		
	}
	protected override void InitStories() {
		
		// 亮幕
		CameraFadeTo(1f, 0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		CharacterPlayAnimation("Role_1", 1);
		CameraFadeTo(0, 1);
		Sleep(1f);
		
		// 上
		Character_PlayExpression_Up("Role_1", 901); ShowSubtitleMacro(1, "（上）臉部基本表情");
		Character_PlayExpression_Up("Role_1", 902); ShowSubtitleMacro(1, "（上）眨眼");
		Character_PlayExpression_Up("Role_1", 903); ShowSubtitleMacro(1, "（上）閉眼");
		
		// Blank lines group a base expression with its closed-eye variant, as with 907/908 or
		// 918/919; single lines such as 920 have no pair.
		Character_PlayExpression_Up("Role_1", 907); ShowSubtitleMacro(1, "（上）微笑");
		Character_PlayExpression_Up("Role_1", 908); ShowSubtitleMacro(1, "（上）微笑閉眼");
		
		Character_PlayExpression_Up("Role_1", 909); ShowSubtitleMacro(1, "（上）溫柔");
		Character_PlayExpression_Up("Role_1", 910); ShowSubtitleMacro(1, "（上）溫柔閉眼");
		
		Character_PlayExpression_Up("Role_1", 911); ShowSubtitleMacro(1, "（上）笑");
		Character_PlayExpression_Up("Role_1", 912); ShowSubtitleMacro(1, "（上）笑閉眼");
		
		Character_PlayExpression_Up("Role_1", 918); ShowSubtitleMacro(1, "（上）不悅");
		Character_PlayExpression_Up("Role_1", 919); ShowSubtitleMacro(1, "（上）不悅閉眼");
		
		Character_PlayExpression_Up("Role_1", 920); ShowSubtitleMacro(1, "（上）冰冷");
		
		Character_PlayExpression_Up("Role_1", 921); ShowSubtitleMacro(1, "（上）皺眉");
		
		Character_PlayExpression_Up("Role_1", 924); ShowSubtitleMacro(1, "（上）憤怒");
		
		Character_PlayExpression_Up("Role_1", 929); ShowSubtitleMacro(1, "（上）痛苦");
		Character_PlayExpression_Up("Role_1", 930); ShowSubtitleMacro(1, "（上）痛苦閉眼");
		
		Character_PlayExpression_Up("Role_1", 934); ShowSubtitleMacro(1, "（上）悲傷");
		Character_PlayExpression_Up("Role_1", 935); ShowSubtitleMacro(1, "（上）悲傷閉目");
		
		Character_PlayExpression_Up("Role_1", 936); ShowSubtitleMacro(1, "（上）擔憂");
		
		Character_PlayExpression_Up("Role_1", 939); ShowSubtitleMacro(1, "（上）害怕");
		
		Character_PlayExpression_Up("Role_1", 942); ShowSubtitleMacro(1, "（上）詑異");
		
		Character_PlayExpression_Up("Role_1", 947); ShowSubtitleMacro(1, "（上）虛弱");
		Character_PlayExpression_Up("Role_1", 948); ShowSubtitleMacro(1, "（上）虛弱閉眼");
		
		Character_PlayExpression_Up("Role_1", 951); ShowSubtitleMacro(1, "（上）空洞");
		
		// 952 and 953 are the eye-direction codes; MainTestFACE2 reuses them with the neutral and
		// talking lower codes.
		Character_PlayExpression_Up("Role_1", 952); ShowSubtitleMacro(1, "（上）眼睛看左");
		
		Character_PlayExpression_Up("Role_1", 953); ShowSubtitleMacro(1, "（上）眼睛看右");
		
		
		
		// This is the lower-face half, using Character_PlayExpression_Down; its codes fill the
		// gaps left by the upper list, for example 904-906 between 903 and 907.
		Character_PlayExpression_Down("Role_1", 904); ShowSubtitleMacro(1, "（下）臉部基本表情");
		Character_PlayExpression_Down("Role_1", 905); ShowSubtitleMacro(1, "（下）說話");
		Character_PlayExpression_Down("Role_1", 906); ShowSubtitleMacro(1, "（下）開口大喊");
		
		Character_PlayExpression_Down("Role_1", 913); ShowSubtitleMacro(1, "（下）微笑");
		Character_PlayExpression_Down("Role_1", 914); ShowSubtitleMacro(1, "（下）微笑說話");
		
		Character_PlayExpression_Down("Role_1", 915); ShowSubtitleMacro(1, "（下）笑");
		
		Character_PlayExpression_Down("Role_1", 917); ShowSubtitleMacro(1, "（下）大笑");
		
		Character_PlayExpression_Down("Role_1", 922); ShowSubtitleMacro(1, "（下）不悅");
		// Lower groups pair a base mouth with its talking variant, as with 922/923 and 925/926.
		Character_PlayExpression_Down("Role_1", 923); ShowSubtitleMacro(1, "（下）不悅說話");
		
		Character_PlayExpression_Down("Role_1", 925); ShowSubtitleMacro(1, "（下）憤怒");
		Character_PlayExpression_Down("Role_1", 926); ShowSubtitleMacro(1, "（下）憤怒說話");
		
		
		Character_PlayExpression_Down("Role_1", 932); ShowSubtitleMacro(1, "（下）冷笑（偏冷酷）");
		Character_PlayExpression_Down("Role_1", 933); ShowSubtitleMacro(1, "（下）冷笑說話");
		
		Character_PlayExpression_Down("Role_1", 937); ShowSubtitleMacro(1, "（下）悲傷");
		Character_PlayExpression_Down("Role_1", 938); ShowSubtitleMacro(1, "（下）悲傷說話");
		
		Character_PlayExpression_Down("Role_1", 940); ShowSubtitleMacro(1, "（下）害怕");
		Character_PlayExpression_Down("Role_1", 941); ShowSubtitleMacro(1, "（下）害怕說話");
		
		Character_PlayExpression_Down("Role_1", 944); ShowSubtitleMacro(1, "（下）詑異");
		Character_PlayExpression_Down("Role_1", 945); ShowSubtitleMacro(1, "（下）詑異說話");
		
		Character_PlayExpression_Down("Role_1", 946); ShowSubtitleMacro(1, "（下）大驚");
		
		Character_PlayExpression_Down("Role_1", 949); ShowSubtitleMacro(1, "（下）虛弱");
		Character_PlayExpression_Down("Role_1", 950); ShowSubtitleMacro(1, "（下）虛弱說話");
		
		// The script ends on 954 and 955 with no closing fade, unlike MainTest5.
		Character_PlayExpression_Down("Role_1", 954); ShowSubtitleMacro(1, "（下）點頭");
		Character_PlayExpression_Down("Role_1", 955); ShowSubtitleMacro(1, "（下）搖頭");
	}
	
	
	
}
