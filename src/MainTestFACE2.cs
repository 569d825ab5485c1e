/*
 * Story script that sets Role_1's upper and lower face together through
 * Character_PlayExpression_Macro, following each call with a subtitle that names both halves.
 * Setup matches the single-half expression script. A subtitle with no expression change runs
 * first, then the combinations follow in mood groups: neutral, eye direction, closed eyes, smile,
 * gentle, laugh, displeasure and anger, cold, frown, pain, sadness, fear and surprise, and
 * weakness. The codes are the same ones MainTestFACE plays half by half.
 */
using UnityEngine;

/// <summary>
/// 臉部基本表情2
/// </summary>
public class MainTestFACE2 : M_StoryBase {

	public MainTestFACE2() {
		
	}
	protected override void InitStories() {
		
		// 亮幕
		CameraFadeTo(1f, 0f);
		CameraEnable("Camera_1");
		EnableCharacter("Role_1");
		CharacterPlayAnimation("Role_1", 1);
		CameraFadeTo(0, 1);
		Sleep(1f);
		
		// 上下
		ShowSubtitleMacro(1, "  預備");
		// Arguments are role, upper code and lower code; the neutral upper 901 is tried with the
		// neutral, talking, nod and shake lower codes 904, 905, 954 and 955.
		Character_PlayExpression_Macro("Role_1", 901, 904); ShowSubtitleMacro(1, "  （上）臉部基本表情（下）臉部基本表情");
		Character_PlayExpression_Macro("Role_1", 901, 905); ShowSubtitleMacro(1, "  （上）臉部基本表情（下）說話");
		Character_PlayExpression_Macro("Role_1", 901, 954); ShowSubtitleMacro(1, "  （上）臉部基本表情（下）點頭");
		Character_PlayExpression_Macro("Role_1", 901, 955); ShowSubtitleMacro(1, "  （上）臉部基本表情（下）搖頭");
		
		// The eye-direction uppers 952 and 953 are combined only with the neutral and talking
		// lowers.
		Character_PlayExpression_Macro("Role_1", 952, 904); ShowSubtitleMacro(1, "  （上）眼睛看左（下）臉部基本表情");
		Character_PlayExpression_Macro("Role_1", 952, 905); ShowSubtitleMacro(1, "  （上）眼睛看左（下）說話");
		
		Character_PlayExpression_Macro("Role_1", 953, 904); ShowSubtitleMacro(1, "  （上）眼睛看右（下）臉部基本表情");
		Character_PlayExpression_Macro("Role_1", 953, 905); ShowSubtitleMacro(1, "  （上）眼睛看右（下）說話");
		
		// Closed eyes 903 gets the same four lower codes as 901.
		Character_PlayExpression_Macro("Role_1", 903, 904); ShowSubtitleMacro(1, "  （上）閉眼（下）臉部基本表情");
		Character_PlayExpression_Macro("Role_1", 903, 905); ShowSubtitleMacro(1, "  （上）閉眼（下）說話");
		Character_PlayExpression_Macro("Role_1", 903, 954); ShowSubtitleMacro(1, "  （上）閉眼（下）點頭");
		Character_PlayExpression_Macro("Role_1", 903, 955); ShowSubtitleMacro(1, "  （上）閉眼（下）搖頭");
		
		
		// The smile and gentle uppers (907-910, each with a closed-eye variant) all pair with
		// lower smile 913 and smiling talk 914.
		Character_PlayExpression_Macro("Role_1", 907, 913); ShowSubtitleMacro(1, "  （上）微笑（下）微笑");
		Character_PlayExpression_Macro("Role_1", 907, 914); ShowSubtitleMacro(1, "  （上）微笑（下）微笑說話");
		
		Character_PlayExpression_Macro("Role_1", 908, 913); ShowSubtitleMacro(1, "  （上）微笑閉眼（下）微笑");
		Character_PlayExpression_Macro("Role_1", 908, 914); ShowSubtitleMacro(1, "  （上）微笑閉眼（下）微笑說話");
		
		
		Character_PlayExpression_Macro("Role_1", 909, 913); ShowSubtitleMacro(1, "  （上）溫柔（下）微笑");
		Character_PlayExpression_Macro("Role_1", 909, 914); ShowSubtitleMacro(1, "  （上）溫柔（下）微笑說話");
		
		Character_PlayExpression_Macro("Role_1", 910, 913); ShowSubtitleMacro(1, "  （上）溫柔閉眼（下）微笑");
		Character_PlayExpression_Macro("Role_1", 910, 914); ShowSubtitleMacro(1, "  （上）溫柔閉眼（下）微笑說話");
		
		
		// The laugh uppers 911 and 912 pair with lower laugh 915 and big laugh 917.
		Character_PlayExpression_Macro("Role_1", 911, 915); ShowSubtitleMacro(1, "  （上）笑（下）笑");
		Character_PlayExpression_Macro("Role_1", 911, 917); ShowSubtitleMacro(1, "  （上）笑（下）大笑");
		
		Character_PlayExpression_Macro("Role_1", 912, 915); ShowSubtitleMacro(1, "  （上）笑閉眼（下）笑");
		Character_PlayExpression_Macro("Role_1", 912, 917); ShowSubtitleMacro(1, "  （上）笑閉眼（下）大笑");
		
		
		// The displeased uppers 918 and 919 are tried with both the displeased lowers 922/923 and
		// the angry lowers 925/926.
		Character_PlayExpression_Macro("Role_1", 918, 922); ShowSubtitleMacro(1, "  （上）不悅（下）不悅");
		Character_PlayExpression_Macro("Role_1", 918, 923); ShowSubtitleMacro(1, "  （上）不悅（下）不悅說話");
		
		Character_PlayExpression_Macro("Role_1", 919, 922); ShowSubtitleMacro(1, "  （上）不悅閉眼（下）不悅");
		Character_PlayExpression_Macro("Role_1", 919, 923); ShowSubtitleMacro(1, "  （上）不悅閉眼（下）不悅說話");
		
		Character_PlayExpression_Macro("Role_1", 918, 925); ShowSubtitleMacro(1, "  （上）不悅（下）憤怒");
		Character_PlayExpression_Macro("Role_1", 918, 926); ShowSubtitleMacro(1, "  （上）不悅（下）憤怒說話");
		
		Character_PlayExpression_Macro("Role_1", 919, 925); ShowSubtitleMacro(1, "  （上）不悅閉眼（下）憤怒");
		Character_PlayExpression_Macro("Role_1", 919, 926); ShowSubtitleMacro(1, "  （上）不悅閉眼（下）憤怒說話");
		
		
		Character_PlayExpression_Macro("Role_1", 920, 922); ShowSubtitleMacro(1, "  （上）冰冷（下）不悅");
		Character_PlayExpression_Macro("Role_1", 920, 923); ShowSubtitleMacro(1, "  （上）冰冷（下）不悅說話");
		
		Character_PlayExpression_Macro("Role_1", 920, 922); ShowSubtitleMacro(1, "  （上）冰冷（下）不悅");
		Character_PlayExpression_Macro("Role_1", 920, 923); ShowSubtitleMacro(1, "  （上）冰冷（下）不悅說話");
		
		
		// Frown 921 and anger 924 reuse the displeased lowers rather than the angry ones.
		Character_PlayExpression_Macro("Role_1", 921, 922); ShowSubtitleMacro(1, "  （上）皺眉（下）不悅");
		Character_PlayExpression_Macro("Role_1", 921, 923); ShowSubtitleMacro(1, "  （上）皺眉（下）不悅說話");
		
		Character_PlayExpression_Macro("Role_1", 924, 922); ShowSubtitleMacro(1, "  （上）憤怒（下）不悅");
		Character_PlayExpression_Macro("Role_1", 924, 923); ShowSubtitleMacro(1, "  （上）憤怒（下）不悅說話");
		
		Character_PlayExpression_Macro("Role_1", 929, 925); ShowSubtitleMacro(1, "  （上）憤怒（下）憤怒");
		Character_PlayExpression_Macro("Role_1", 929, 926); ShowSubtitleMacro(1, "  （上）痛苦（下）憤怒說話");
		
		Character_PlayExpression_Macro("Role_1", 930, 925); ShowSubtitleMacro(1, "  （上）痛苦閉眼（下）憤怒");
		Character_PlayExpression_Macro("Role_1", 930, 926); ShowSubtitleMacro(1, "  （上）痛苦閉眼（下）憤怒說話");
		
		// Cold upper 920 is the only upper paired with the sneer lowers 932 and 933.
		Character_PlayExpression_Macro("Role_1", 920, 932); ShowSubtitleMacro(1, "  （上）冰冷（下）冷笑");
		Character_PlayExpression_Macro("Role_1", 920, 933); ShowSubtitleMacro(1, "  （上）冰冷（下）冷笑說話");
		
		
		// In the sad group, the sad, sad closed-eye, worried and empty uppers all use lower sad
		// 937 and sad talking 938.
		Character_PlayExpression_Macro("Role_1", 934, 937); ShowSubtitleMacro(1, "  （上）悲傷（下）悲傷");
		Character_PlayExpression_Macro("Role_1", 934, 938); ShowSubtitleMacro(1, "  （上）悲傷（下）悲傷說話");
		
		Character_PlayExpression_Macro("Role_1", 935, 937); ShowSubtitleMacro(1, "  （上）悲傷閉目（下）悲傷");
		Character_PlayExpression_Macro("Role_1", 935, 938); ShowSubtitleMacro(1, "  （上）悲傷閉目（下）悲傷說話");
		
		Character_PlayExpression_Macro("Role_1", 936, 937); ShowSubtitleMacro(1, "  （上）擔憂（下）悲傷");
		Character_PlayExpression_Macro("Role_1", 936, 938); ShowSubtitleMacro(1, "  （上）擔憂（下）悲傷說話");
		
		Character_PlayExpression_Macro("Role_1", 951, 937); ShowSubtitleMacro(1, "  （上）空洞（下）悲傷");
		Character_PlayExpression_Macro("Role_1", 951, 938); ShowSubtitleMacro(1, "  （上）空洞（下）悲傷說話");
		
		
		// The fear lowers 940 and 941 take the fear upper 939 and the surprise upper 942; 946
		// appears once, with 939.
		Character_PlayExpression_Macro("Role_1", 939, 940); ShowSubtitleMacro(1, "  （上）害怕（下）害怕");
		Character_PlayExpression_Macro("Role_1", 939, 941); ShowSubtitleMacro(1, "  （上）害怕（下）害怕說話");
		
		Character_PlayExpression_Macro("Role_1", 942, 940); ShowSubtitleMacro(1, "  （上）詑異（下）害怕");
		Character_PlayExpression_Macro("Role_1", 942, 941); ShowSubtitleMacro(1, "  （上）詑異（下）害怕說話");
		
		Character_PlayExpression_Macro("Role_1", 939, 946); ShowSubtitleMacro(1, "  （上）詑異（下）大驚");
		
		// The weak uppers 947 and 948 with lowers 949 and 950 close the list, and there is no fade
		// afterwards.
		Character_PlayExpression_Macro("Role_1", 947, 949); ShowSubtitleMacro(1, "  （上）虛弱（下）虛弱");
		Character_PlayExpression_Macro("Role_1", 947, 950); ShowSubtitleMacro(1, "  （上）虛弱（下）虛弱說話");
		
		Character_PlayExpression_Macro("Role_1", 948, 949); ShowSubtitleMacro(1, "  （上）虛弱閉眼（下）虛弱");
		Character_PlayExpression_Macro("Role_1", 948, 950); ShowSubtitleMacro(1, "  （上）虛弱閉眼（下）虛弱說話");
		
		
		
	}
	
	
	
}
