/*
 * While quest 104 is held, sets flag 507 and shows message 37, and otherwise shows message 41.
 * Flag 507 feeds Trap0779's later branches.
 */
using System.Collections;

public class Trap0780 : UnityEngine.MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        if (GameTalk.HasQuest(104))
        {
            GameTalk.FlagON(507);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 37));
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 41));
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
