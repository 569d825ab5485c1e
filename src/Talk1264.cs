/*
 * Runs a traveller, speaker 1264, who gives two lines about wanting to travel. The pair depends
 * only on flag 1951 and is shown inside an opened and closed talk.
 */
using UnityEngine;
using System.Collections;

public class Talk1264 : MonoBehaviour {

	public IEnumerator DoTalk() {
		
        GameTalk.StartTalk(true);

        // With flag 1951 set, the two lines say the trip is no longer possible. With it clear, the
        // two lines wonder about the trip instead.
        if (GameTalk.GetFlag(1951))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1264, "雖然很想去鎬京看看，戰事在即，已經不可能了……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1264, "果然旅行要趁早……"));
        }

        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1264, "朝歌雖然很壯觀，但我也想到別的地方看看……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1264, "不曉得鎬京如何？雖然那是周人的國都，但真是令人好奇啊！"));
        }
        
        GameTalk.StartTalk(false);
		yield return null;
	}	
	
	public IEnumerator DoRangeTalk() {
		yield return null;
	}
}
