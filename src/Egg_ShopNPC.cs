/*
 * Talk handler for four shop NPCs, 6001 to 6004. For the talked-to NPC it sets that NPC's flag (ID
 * + 1800), copies its position and facing onto role ID − 3700 placed on map 1000, hides the NPC,
 * plays a dialogue, opens that shop, then fades, moves the role to map 28002 and fades again.
 * Afterwards LorreRel.EggKing runs unless 7601 is set, talk mode ends and the NPC is disabled.
 */
using System.Collections;
using UnityEngine;

public class Egg_ShopNPC : MonoBehaviour
{
	public Egg_ShopNPC()
	{
	}
	public IEnumerator DoTalk()
	{
		yield return StartCoroutine(ShopNPC());
	}
	public IEnumerator  ShopNPC()
	{
		bool del = false;
		int ID = GameTalk.GetNpcID();
		GameTalk.StartTalk(true);
		if (ID == 6001) {
			if(!GameTalk.GetFlag(7801)){
				GameTalk.FlagON(7801);
			}
			float X;
			float Y;
			float Z;
			// The NPC's current position and direction are copied so the replacement role is
			// placed on map 1000 exactly where it stood, facing the same way.
			GameTalk.GetRolePos(6001, out X, out Y, out Z);
			float dir = GameTalk.GetRoleDir(6001);
			GameTalk.HideRole(6001, true);
			GameTalk.ChangeRoleMap(2301,1000,X,Y,Z,dir);
			// Waits half a second after the role is placed before turning it and starting the
			// dialogue.
			yield return StartCoroutine(GameTalk.WaitTime(0.5f));
			GameTalk.FaceRoleDir(2301,-1,180,0,0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2301, "這些都是歷年的戰利品啊，您要千人斬還是百人砍都有，看到喜歡的就說一聲喔。"));
        	yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "戰利品？"));
        	yield return StartCoroutine(GameTalk.WaitTalkMsg(2301, "殺死敵人之後得到的，不是戰利品是甚麼?這些我蒐藏很多年了，要不是放不下了，我才不賣咧！"));
        	// Each WaitTalkMsg and OpenShop is yielded on, so the lines and the shop run strictly
        	// one after another; shop 9 belongs to NPC 6001, and 31, 22 and 40 to 6002, 6003 and
        	// 6004.
        	yield return StartCoroutine(GameTalk.OpenShop(9));
        	yield return StartCoroutine(GameTalk.WaitTalkMsg(2301, "有好貨下回再介紹給你。"));
			GameTalk.CloseTalkMsg();
			// Role 2301 leaves map 1000 for map 28002 between the two fade waits, so it is gone
			// from the scene once the second wait ends.
			yield return StartCoroutine(GameTalk.WaitFadeTime(1,1));
			GameTalk.ChangeRoleMap(2301,28002,0,0,0,0);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0,2));
			del = true;
		} else if (ID == 6002) {
			if(!GameTalk.GetFlag(7802)){
				GameTalk.FlagON(7802);
			}
			float X;
			float Y;
			float Z;
			GameTalk.GetRolePos(6002, out X, out Y, out Z);
			float dir = GameTalk.GetRoleDir(6002);
			GameTalk.HideRole(6002, true);
			GameTalk.ChangeRoleMap(2302,1000,X,Y,Z,dir);
			yield return StartCoroutine(GameTalk.WaitTime(0.5f));
			GameTalk.FaceRoleDir(2302,-1,180,0,0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2302, "這些藥哪，我可以跟你保證來歷、品質絕對沒問題，都是極品啊！"));
        	yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你這麼有自信？"));
        	yield return StartCoroutine(GameTalk.WaitTalkMsg(2302, "哼哼！你以為這些東西從哪弄來的？"));
        	yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "喔，是哪來的？"));
        	yield return StartCoroutine(GameTalk.WaitTalkMsg(2302, "……什麼都別問，快挑一挑吧！"));
        	yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（剛剛的沉默是怎麼回事？）"));
        	yield return StartCoroutine(GameTalk.OpenShop(31));
        	yield return StartCoroutine(GameTalk.WaitTalkMsg(2302, "請好好享用你的藥材～"));
			GameTalk.CloseTalkMsg();
			yield return StartCoroutine(GameTalk.WaitFadeTime(1,1));
			GameTalk.ChangeRoleMap(2302,28002,0,0,0,0);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0,2));
			del = true;
		} else if (ID == 6003) {
			if(!GameTalk.GetFlag(7803)){
				GameTalk.FlagON(7803);
			}
			float X;
			float Y;
			float Z;
			GameTalk.GetRolePos(6003, out X, out Y, out Z);
			float dir = GameTalk.GetRoleDir(6003);
			GameTalk.HideRole(6003, true);
			GameTalk.ChangeRoleMap(2303,1000,X,Y,Z,dir);
			yield return StartCoroutine(GameTalk.WaitTime(0.5f));
			GameTalk.FaceRoleDir(2303,-1,180,0,0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2303, "小哥哥，不管做甚麼，防護措施一定要作好唷～"));
        	yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "甚麼是防護措施?"));
        	yield return StartCoroutine(GameTalk.WaitTalkMsg(2303, "唉唷!就是防具呀，如果你有需要的話，各種款式我都準備好了喔～"));
        	yield return StartCoroutine(GameTalk.OpenShop(22));
        	yield return StartCoroutine(GameTalk.WaitTalkMsg(2303, "聽說布料越少，保護力越高，不知道是真是假呢～"));
			GameTalk.CloseTalkMsg();
			yield return StartCoroutine(GameTalk.WaitFadeTime(1,1));
			GameTalk.ChangeRoleMap(2303,28002,0,0,0,0);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0,2));
			del = true;
		} else if (ID == 6004) {
			if(!GameTalk.GetFlag(7804)){
				GameTalk.FlagON(7804);
			}
			float X;
			float Y;
			float Z;
			GameTalk.GetRolePos(6004, out X, out Y, out Z);
			float dir = GameTalk.GetRoleDir(6004);
			GameTalk.HideRole(6004, true);
			GameTalk.ChangeRoleMap(2304,1000,X,Y,Z,dir);
			yield return StartCoroutine(GameTalk.WaitTime(0.5f));
			GameTalk.FaceRoleDir(2304,-1,180,0,0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(2304, "來喔！我這甚麼都有，賣出前都先下水洗過，保證乾淨衛生！種類繁多，要甚麼有甚麼！"));
        	yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "要甚麼有甚麼？你真會作生意！"));
        	yield return StartCoroutine(GameTalk.WaitTalkMsg(2304, "沒甚麼啦！不就是把淹死的人身上的東西拿來賣而已，人死得多，東西種類就多！呵呵！"));
        	yield return StartCoroutine(GameTalk.OpenShop(40));
        	yield return StartCoroutine(GameTalk.WaitTalkMsg(2303, "公…子～下次再來…"));
			GameTalk.CloseTalkMsg();
			yield return StartCoroutine(GameTalk.WaitFadeTime(1,1));
			GameTalk.ChangeRoleMap(2304,28002,0,0,0,0);
			yield return StartCoroutine(GameTalk.WaitFadeTime(0,2));
			del = true;
		}

		// Runs for any ID, including an unlisted one where del stays false and the role is kept.
		if(!GameTalk.GetFlag(7601)){
			LorreRel.EggKing();
		}
		GameTalk.StartTalk(false);
		// Disables the original NPC ID; the replacement role was already moved to map 28002.
		if(del){
			GameTalk.DisableRole(ID,true);
		}
		yield return null;
	}
}
