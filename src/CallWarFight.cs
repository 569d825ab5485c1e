/*
 * DoTalk handles talks with roles 215, 216 and 217 while flag 1954 is set and 1955 is clear. On
 * the first talk with each role, it sets that role's flag (3101, 3102 or 3103) and then disables
 * the role. Once all three flags are set, CME33008 sets 1955, plays story 21001 and moves role -1
 * to map 1000. DoRangeTalk only waits one frame.
 */
using UnityEngine;
using System.Collections;


public class CallWarFight : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // del becomes true only when this talk newly set a role's flag. Other IDs, and roles whose
        // flag was already set, stay enabled.
        bool del = false;
        int ID = GameTalk.GetNpcID();
        if (GameTalk.GetFlag(1954) == true &&
            GameTalk.GetFlag(1955) == false)
        {
            if (ID == 215)
            {
                if (GameTalk.GetFlag(3101) == false)
                {
                    GameTalk.FlagON(3101);
                    del = true;
                }
            }
            else
            if (ID == 216)
            {
                if (GameTalk.GetFlag(3102) == false)
                {
                    GameTalk.FlagON(3102);
                    del = true;
                }
            }
            else
            if (ID == 217)
            {
                if (GameTalk.GetFlag(3103) == false)
                {
                    GameTalk.FlagON(3103);
                    del = true;
                }
            }

            // This is checked after any branch, so whichever of the three roles is talked to last
            // triggers the closing sequence. Flag 1955 keeps it from running twice.
            if (GameTalk.GetFlag(3101) && GameTalk.GetFlag(3102) && GameTalk.GetFlag(3103) &&
                GameTalk.GetFlag(1955) == false)
                yield return StartCoroutine(CME33008());
        }


        GameTalk.StartTalk(false);
        // The role is disabled after StartTalk(false), and so after CME33008 when that ran.
        if (del)
            GameTalk.DisableRole(ID, true);
        yield return null;
    }


    public IEnumerator CME33008()
    {
        yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f, 0.5f));
        GameTalk.HidePlayer(true);
        GameTalk.FlagON(1955);
        GameTalk.FinishMission(9084);
        GameTalk.PlayStory(21001, "ME33008");
        yield return StartCoroutine(GameTalk.IsPlayStoryEnd());
        GameTalk.LockPlayer(true);
        GameTalk.HidePlayer(false);
		GameTalk.ChangeRoleMap(-1, 1000, 555f, 18.7f, 608.5f, 63f);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
        GameTalk.ShowMissionMsg(9085);
    }


    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
