using UnityEngine;
using System.Collections;

/// <summary>
/// Plays a two-line exchange in which speaker 1134 speaks first and 1133 replies. The pair is
/// chosen from GameTalk flags 1654, 1758 and 1951 and shown between StartTalk(true) and
/// StartTalk(false).
/// </summary>
public class Talk1133 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // The four tests are checked in order and match every flag state. For example, 1654 false
        // selects the first pair regardless of 1758 and 1951.
        if(GameTalk.GetFlag(1654) == false)
        {
            // The first line uses speaker 1134 even though the class is Talk1133.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1134, "要是沒有武澤在，我當年早就死在周人手裡了。對嗎？武澤。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1133, "是，能保護我心愛……不！我尊敬的小姐，是我的榮幸。"));
        }
        else if(GameTalk.GetFlag(1654) == true && GameTalk.GetFlag(1758) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1134, "當年周人打來時，武澤寸步不離地保護我。我冷的時候，還把我抱在懷取暖呢！對嗎？武澤。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1133, "是，能抱著……不！是隨時保護小姐，是我唯一的心願。"));
        }
        else if(GameTalk.GetFlag(1758) == true && GameTalk.GetFlag(1951) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1134, "我不能忍受見不到武澤，他也不想見不到我……可我們的身分差得太多，不能相守。對嗎？武澤。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1133, "是，能這樣天天見到小姐……我心滿意足了。"));
        }
        else if(GameTalk.GetFlag(1951) == true)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1134, "這次殷侯大人舉兵，我跟武澤都十分歡喜，若他能在這場戰爭中建功，就能娶我了。對嗎？武澤。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1133, "是，我一定不會讓小姐失望的。"));
        }

        // Closes the talk after whichever pair was shown.
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Yields once and ends without dialogue.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
