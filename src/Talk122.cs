/*
 * Offers a yes/no rest prompt; on yes, the reply and follow-up depend on which NPC ID triggered
 * the talk (122, 123 or 124). Most paths fade out, restore the party and fade back in through
 * RestoreParty. ID 123 with flag 1655 set and 1656 unset instead runs the CME27014 story sequence,
 * which turns 1656 on so later rests there take the ordinary path. Choosing no, or any other ID,
 * shows nothing further.
 */
using UnityEngine;
using System.Collections;

public class Talk122 : MonoBehaviour {
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        int ID = GameTalk.GetNpcID();
        
        GameTalk.SetTalkSelectText(1, "是");
        GameTalk.SetTalkSelectText(2, "否");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("是否要休息一下？"));
        // Select 1 is the first option set above and 2 the second.
        int select = GameTalk.GetTalkSelectID();

        if (select == 1)
        {
            if (ID == 122)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "反正還有時間，就先休息一下吧。"));
                // The message box is closed before the fade in RestoreParty starts.
                GameTalk.CloseTalkMsg();
                yield return StartCoroutine(RestoreParty(ID));
            }
            else if (ID == 123)
            {
                // Example: 1655 on and 1656 off takes the story path; CME27014 then sets 1656, so
                // the next rest here falls to the else branch.
                if (GameTalk.GetFlag(1655) && !GameTalk.GetFlag(1656))
                {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "今天就先休息吧，明天才有體力突破下個結界。"));
                    GameTalk.CloseTalkMsg();
                    yield return StartCoroutine(CME27014());
                }
                else
                {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "反正還有時間，就先休息一下吧。"));
                    GameTalk.CloseTalkMsg();
                    yield return StartCoroutine(RestoreParty(ID));
                }
            }
            else if (ID == 124)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "休息一下等會好上陣殺敵！"));
                GameTalk.CloseTalkMsg();
                yield return StartCoroutine(RestoreParty(ID));
            }
        }
        else if (select == 2)
        {
        }

        GameTalk.StartTalk(false);

        yield return null;
    }

    //體力補滿
    public IEnumerator RestoreParty(int ID)
    {
        // Fades to 1 over 0.5 s; the sound, restore, message and any map change all happen while
        // faded, and the last WaitFadeTime fades back to 0.
        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
            GameTalk.PlaySound(4020, 1);
            GameTalk.RestorePartyHealth(99999, 99999, 99999);
            yield return StartCoroutine(GameTalk.ShowSystemMsg("休息過後精神飽滿", true));
            // Only ID 123 is moved to map 9001 with new camera data, still behind the fade.
            if (ID == 123) { GameTalk.ChangeMap(9001, 60.764f, 1.073f, -41.114f, 88.901f); GameTalk.SetCameraData(4.5f, 90.701f, 5.595f); }
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
    }
    
    public IEnumerator CME27014()
    {
        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
        // Fades out before hiding the player, setting flag 1656 and finishing mission 9056, so
        // these changes happen off screen.
        GameTalk.HidePlayer(true);
        GameTalk.FlagON(1656);
        GameTalk.FinishMission(9056);
        GameTalk.PlayStory(9002, "ME27014");
        // Yielding IsPlayStoryEnd makes the steps below wait until the story has ended.
        yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
        GameTalk.LockPlayer(true);
        GameTalk.HidePlayer(false);
        // The player is shown again and placed on map 9001 before the fade back in.
        GameTalk.ChangeRoleMap(-1, 9001, 83f, 0.1f, -64f, 180f);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));

        // Mission message 9057 appears only after the fade-in has finished.
        GameTalk.ShowMissionMsg(9057);
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }

}
