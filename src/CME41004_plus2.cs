/*
 * Handles the other trigger gated on 2052 and not 3234, with an outcome that depends on 2058,
 * which CME41004_plus1 sets. With 2058 set, it sets 3234, which closes both gates. It then
 * finishes mission 9092, plays motions on roles 487 and 495 and shows mission 9093. Without 2058,
 * it shows one message and walks role -1 away through StopWalk.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CME41004_plus2 : MonoBehaviour
{
    public void OnTalk()
    {
        if (GameTalk.GetFlag(2052) && !GameTalk.GetFlag(3234))
        {
            StartCoroutine(DoTalk());
        }
    }

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        if (GameTalk.GetFlag(2058) && !GameTalk.GetFlag(3234))
        {
            GameTalk.FlagON(3234);
            GameTalk.FinishMission(9092);
            GameTalk.SetRoleMotion(487, 2039);
            yield return StartCoroutine(GameTalk.WaitTime(2f));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "真是危險……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "咦，底下的斷路似乎被落石填出了一條便道了！"));
            // Waits for motion 2039 on 487, which started before the two messages, to finish
            // before 487 and 495 are given motion 2040.
            yield return StartCoroutine(GameTalk.WaitMotionFinished(487, 2039));
            GameTalk.SetRoleMotion(487, 2040);
            GameTalk.SetNoCollider(495, false);
            GameTalk.SetRoleMotion(495, 2040);
            GameTalk.ShowMissionMsg(9093);
        }
        else if(GameTalk.GetFlag(2052) && !GameTalk.GetFlag(2058))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這邊路面看起來不甚牢靠，還是走其他條路吧。"));
            yield return StartCoroutine(StopWalk());
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    // 移动人物
    public IEnumerator StopWalk()
    {
        GameTalk.SetMoveRole(-1, 212.3f, 43.67f, 139, 1f);
        yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
    }

}
