using UnityEngine;
using System.Collections;

public class Talk1153 : MonoBehaviour {

	/// <summary>
	/// Every line here uses speaker 1153. The stages play two, three, two and one lines.
	/// </summary>
	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		// An unset 1654 plays these opening lines whatever 1758 or 1951 hold.
		if(!GameTalk.GetFlag(1654)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1153, "禾兒～禾兒～這孩子又不知跑到哪去了？別闖禍了才好！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1153, "禾兒一早就出門，這下可不知去了哪了？"));
		}
		else if(GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1153, "禾兒是個乖巧的孩子……時時找些零活作，賺些銅貝貼補。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1153, "想當初，禾兒的阿父把我從官奴買作私屬，後來還說要讓我作妾……誰知他上戰場後，就……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1153, "若是禾兒的阿父沒走得那樣早該多好呢？禾兒就不用吃這些苦了！"));
		}
		else if(GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1153, "禾兒要不是跟了我這個娘，又何須吃這些苦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1153, "……我也真是的，老是自怨自憐可不行，我可得打起精神，好好照顧禾兒才是！"));
		}
		else if(GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1153, "現下又要開戰了，接下來的日子，只怕是更難過了！"));
		}
		
		GameTalk.StartTalk(false);
		yield return null;
		
	}
	
	
	public IEnumerator DoRangeTalk () {

		yield return null;

	}
}
