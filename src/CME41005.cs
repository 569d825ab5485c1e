/*
 * Runs one of two branches, chosen by the same flag checks in OnTalk and DoTalk. While 2052 is set
 * and 2053 is not, it places roles -1 and 3651 on 22001, sets 2053, swaps mission 9093 for 9104
 * and plays story ME41005 between two fade calls. Once 2053 is set and 2054 is not, it only walks
 * role -1 to a point and shows a message.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CME41005 : MonoBehaviour
{
    public void OnTalk()
    {
        if (GameTalk.GetFlag(2052) && !GameTalk.GetFlag(2053))
        {
            StartCoroutine(DoTalk());
        }
        else if (GameTalk.GetFlag(2053) && !GameTalk.GetFlag(2054))
        {
            StartCoroutine(DoTalk());
        }
    }

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        if (GameTalk.GetFlag(2052) && !GameTalk.GetFlag(2053))
        {
            yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));

            // 人物瞬移
            GameTalk.ChangeRoleMap(-1, 22001, 224f, 15.4f, 136f, 150f);

            GameTalk.HidePlayer(true);

            GameTalk.FlagON(2053);
            GameTalk.FinishMission(9093);

            GameTalk.ChangeRoleMap(3651, 22001, 0, 1f, 0, 0);

            GameTalk.PlayStory(22001, "ME41005");
            yield return StartCoroutine(GameTalk.IsPlayStoryEnd());

            // Role 3651 is placed at 0, 1, 0 for the story and moves to 238.56, 15.63, 172.32 only
            // after the story ends.
            GameTalk.ChangeRoleMap(3651, 22001, 238.56f, 15.63f, 172.32f, 0);

            GameTalk.LockPlayer(true);
            GameTalk.HidePlayer(false);

            yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
            GameTalk.ShowMissionMsg(9104);
        }
        else if (GameTalk.GetFlag(2053) && !GameTalk.GetFlag(2054))
        {
            GameTalk.SetMoveRole(-1, 237f, 16.1f, 180, 1f);
            yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不行，必須先把殷侯大人送往安全的地方！")); 
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
