/*
 * Handles a repeatable talk while 2052 is set and 3234 is not. The first run sets 2058, moves
 * mission 9091 on to 9092 and shows two messages. Later runs show one shorter message, and every
 * run ends by walking role -1 to a fixed point through StopWalk.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CME41004_plus1 : MonoBehaviour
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
        if (!GameTalk.GetFlag(2058))
        {
            GameTalk.FlagON(2058);
            GameTalk.FinishMission(9091);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "可惡前頭沒路了！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "對了，上方石路雖然看起來不甚穩固，但如今只能從那走看看了！"));
            GameTalk.ShowMissionMsg(9092);
        }
        else if (GameTalk.GetFlag(2058) && !GameTalk.GetFlag(3234))
        {
             yield return StartCoroutine(GameTalk.WaitTalkMsg(-1,"上方岩石看起來不甚穩固，但如今只能從那走看看了！"));
        }
        // StopWalk is awaited after both branches, so talk mode ends only once the walk finishes.
        yield return StartCoroutine(StopWalk());
        GameTalk.StartTalk(false);
        yield return null;
    }

    // 移动人物
    public IEnumerator StopWalk()
    {
        GameTalk.SetMoveRole(-1, 226f, 15.95f, 138, 1f);
        yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
    }
}
