/*
 * Plays a multi-speaker dialogue coroutine whose scene depends on flags 1451, 1802 and 2051,
 * checked in that order. The FaceRoleDir calls between lines run at once, without being yielded,
 * before the next WaitTalkMsg is awaited.
 */
using UnityEngine;
using System.Collections;

public class Talk539 : MonoBehaviour {
	public System.Collections.IEnumerator DoTalk() {
		GameTalk.StartTalk(true);
		// The four branches cover every state of the three flags, so one scene always plays; for
		// example, 1451 on with 1802 off selects the second scene.
		if (!GameTalk.GetFlag(1451)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(539, "呵呀！今天怎麼好像渾身不對勁？這究竟是怎麼了啊我？是了！定是酒喝得不夠多！喂，店夥小哥，給我來壺酒啊！"));
			// FaceRoleDir is not yielded, so it takes effect before role 552's line starts rather
			// than after a wait.
			GameTalk.FaceRoleDir(552, 539, 300f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "不賣！上回你喝醉了，吐了我門口到處都是，再上一回，你醉了不說，還拉著客人發酒瘋，害得店裡好一陣子都沒人敢上門……"));
			GameTalk.FaceRoleDir(635, 552, 300f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(635, "跟他囉嗦甚麼？趕他走就是了！"));
			GameTalk.FaceRoleDir(552, 635, 300f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "店主您沒看到嗎？是他老賴著不走，不是我不趕哪！"));
		} else if (GameTalk.GetFlag(1451) && !GameTalk.GetFlag(1802)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(539, "店夥小哥，我今兒個手膀子痠得哪，你行行好，給我來壺酒好吧！"));
			GameTalk.FaceRoleDir(640, 539, 300f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(640, "你給我走開啊，老娘我不賣酒了！"));
			GameTalk.FaceRoleDir(552, 640, 300f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "不是吧！店主，您認真的啊？真不賣酒了？"));
			GameTalk.FaceRoleDir(640, 552, 300f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(640, "不是，可我要哪天不賣了，肯定都是因為他！"));
		} else if (GameTalk.GetFlag(1802) && !GameTalk.GetFlag(2051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(539, "店主大姊，我肚子疼死了哪，這可一定得用酒治哪！求妳了，沒酒我可啥事也做不了！"));
			GameTalk.FaceRoleDir(552, 640, 300f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "店主，他又來啦！"));
			GameTalk.FaceRoleDir(640, 552, 300f, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(640, "又來了？別理他就是了，我們也省點事。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(552, "啊？就不理他啊？"));
		} else if (GameTalk.GetFlag(2051)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(539, "……來壺酒好吧？反正周人打來了，酒也是會沒的，不如就給我一壺？"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public System.Collections.IEnumerator DoRangeTalk() {
		// Range talk does nothing here beyond finishing after one frame.
		yield return null;
	}
}
