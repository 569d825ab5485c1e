/*
 * Shows one line from speaker 1, chosen by quest 103 and by flags 506, 2007 and 507. The first
 * visit during quest 103 sets flag 506.
 */
using System.Collections;

public class Trap0779 : UnityEngine.MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // Branches are tested in order, so with 506 and 507 set but 2007 not, the second branch
        // wins and message 40 shows. If no branch matches, nothing is shown.
        if (GameTalk.HasQuest(103) && !GameTalk.GetFlag(506))
        {
            GameTalk.FlagON(506);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 29));
        }
        else if (GameTalk.GetFlag(506) && !GameTalk.GetFlag(2007))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 40));
        }
        else if (GameTalk.GetFlag(2007) && !GameTalk.GetFlag(507))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 39));
        }
        else if (GameTalk.GetFlag(507))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1, 40));
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
