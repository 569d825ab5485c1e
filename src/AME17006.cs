/*
 * Serves two talk events: flag 1301 on with 9023 off, or else flag 1351 on with 9025 off. OnTalk
 * and DoTalk test them in that order. The first branch adds quests 103 to 107 and relocates roles
 * through MoveNpc. The second branch only shows mission message 9025 and a partner line.
 */
using System.Collections;
using UnityEngine;

public class AME17006 : MonoBehaviour
{
    public void OnTalk()
    {
        // Explore - Lodge - Rigging Start, Begin the Rigging Quest Change
        if (GameTalk.GetFlag(1301) && !GameTalk.GetFlag(9023))
        {
            StartCoroutine(DoTalk());
        }
        else
        {
            if (GameTalk.GetFlag(1351) && !GameTalk.GetFlag(9025))
            {
                StartCoroutine(DoTalk());
            }
        }
    }


    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(bStart: true);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
        
        if (GameTalk.GetFlag(1301) && !GameTalk.GetFlag(9023))
        {
            // These five quest numbers must match the FinishQuest calls in AME15009, which close
            // the same 103 to 107.
            GameTalk.AddQuest(103);
            GameTalk.AddQuest(104);
            GameTalk.AddQuest(105);
            GameTalk.AddQuest(106);
            GameTalk.AddQuest(107);
            MoveNpc();
            GameTalk.ShowMissionMsg(9023);
            GameTalk.PartnerTalkMsg(11501, 1f);
        }
        else
        {
            // If neither pair holds after the fade wait, nothing between the talk open and close
            // runs.
            if (GameTalk.GetFlag(1351) && !GameTalk.GetFlag(9025))
            {
                GameTalk.ShowMissionMsg(9025);
                GameTalk.PartnerTalkMsg(11307, 1f);
            }
        }

        GameTalk.StartTalk(bStart: false);
        yield return null;
    }

    /// <summary>
    /// Places roles 420 to 424 on map 3002 at the coordinates AME11004 and AME13001 also use. It
    /// also puts roles 441 to 443 on map 7003 at the coordinates AME16003 gives them on map 7002.
    /// </summary>
    public void MoveNpc()
    {
        GameTalk.ChangeRoleMap(420, 3002, 228f, 36.3f, 163.5f, 0f);
        GameTalk.ChangeRoleMap(421, 3002, 214.3f, 33.4f, 102.3f, 0f);
        GameTalk.ChangeRoleMap(422, 3002, 163f, 34f, 105.2f, 0f);
        GameTalk.ChangeRoleMap(423, 3002, 171f, 34f, 123.3f, 0f);
        GameTalk.ChangeRoleMap(424, 3002, 118.7f, 35.6f, 83.85f, 0f);
        GameTalk.ChangeRoleMap(441, 7003, 25.5f, 27.1f, 78f, 0f);
        GameTalk.ChangeRoleMap(442, 7003, 47.9f, 39f, 80f, 0f);
        GameTalk.ChangeRoleMap(443, 7003, 29f, 23.9f, 21.6f, 0f);
    }
}
