/*
 * Serves two talk events: flag 1205 on with 9021 off, or else flag 1302 on with 9024 off. OnTalk
 * and DoTalk test the pairs in the same order, so one talk runs at most one branch. The first
 * branch turns off flag 21, the flag AME15008 turns on, and unhides and then relocates story roles
 * through ShowStoryRole. It may also run guide 301 once and adds partners 2 and 3. The second
 * branch moves roles through MoveNpc2, finishes quests 103 to 107, and yields on a naming step
 * before adding partner 5.
 */
using System.Collections;
using UnityEngine;

public class AME15009 : MonoBehaviour
{
    public void OnTalk()
    {
        // Vicky's Room - Timekeeper
        if (GameTalk.GetFlag(1205) && !GameTalk.GetFlag(9021))
        {
            StartCoroutine(DoTalk());
        }
        else
        {
            // Lake House  - Torn Apart
            if (GameTalk.GetFlag(1302) && !GameTalk.GetFlag(9024))
            {
                StartCoroutine(DoTalk());
            }
        }
    }

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(bStart: true);
        // If neither pair still holds here, both branches are skipped and only StartTalk(true) and
        // StartTalk(false) run.
        if (GameTalk.GetFlag(1205) && !GameTalk.GetFlag(9021))
        {
            ShowStoryRole();
            GameTalk.FlagOFF(21); // Hide Cannon - ME - Boss Battle - Story 1 After Fight
            yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
            // Flag 18510 is set before guide 301 and AddEggNumber(1). Both therefore happen only
            // on a run that finds the flag off.
            if (!GameTalk.GetFlag(18510))
            {
                GameTalk.FlagON(18510); // Story - Flags - Explication - Vicky's Room Visit
                yield return StartCoroutine(GameTalk.StartUserGuide(301));
                GameTalk.AddEggNumber(1);
            }
            GameTalk.AddPartner(2, true);
            GameTalk.AddPartner(3, true);
            GameTalk.RestorePartyHealth(99999, 99999, 99999);
            GameTalk.OpenPotRealmSystem();
            GameTalk.ShowMissionMsg(9021);
            GameTalk.AddAchievement(3); // --- Save the Wendy Eater
            GameTalk.PartnerTalkMsg(11308, 1f);
        }
        else
        {
            // Lake House  - Torn Apart
            if (GameTalk.GetFlag(1302) && !GameTalk.GetFlag(9024))
            {
                MoveNpc2();
                // Finishes the same five quests, 103 through 107, that AME17006 adds in its first
                // branch; the two lists must stay in step.
                GameTalk.FinishQuest(103); // Lodge - Rigging I
                GameTalk.FinishQuest(104); // Crazy Horse - Rigging II
                GameTalk.FinishQuest(105); // Lodge - Rigging III
                GameTalk.FinishQuest(106); // Forest - Rigging IV
                GameTalk.FinishQuest(107); // Lodge - Rigging Finish
                yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
                // OpenMakeName(5) is yielded on, so it completes before AddPartner(5) runs.
                yield return StartCoroutine(GameTalk.OpenMakeName(5));
                GameTalk.AddPartner(5, true);
                GameTalk.RestorePartyHealth(99999, 99999, 99999);
                GameTalk.ShowMissionMsg(9024);
                GameTalk.AddAchievement(4); // --- Save the Crazy Horse
                GameTalk.PartnerTalkMsg(11303, 1f);
            }
        }

        GameTalk.StartTalk(bStart: false);
        yield return null;
    }
    
    /// <summary>
    /// Calls HideRole and SetNoCollider with false for role 3053 and for roles 101, 407, 255, 125
    /// and 102. It turns the hair lights of 125, 102 and 101 back on after AME15008 turned them
    /// off. It then sends the five roles to map 28001 at (0, 1, 0).
    /// </summary>
    public void ShowStoryRole()
    {
        GameTalk.HideRole(3053, false);
        GameTalk.SetNoCollider(3053, false);
       
        GameTalk.SetRoleHairLight(125, true);
        GameTalk.SetRoleHairLight(102, true);
        GameTalk.SetRoleHairLight(101, true);
        GameTalk.HideRole(101, false);
        GameTalk.HideRole(407, false);
        GameTalk.HideRole(255, false);
        GameTalk.HideRole(125, false);
        GameTalk.HideRole(102, false);
        GameTalk.SetNoCollider(101, false);
        GameTalk.SetNoCollider(407, false);
        GameTalk.SetNoCollider(255, false);
        GameTalk.SetNoCollider(125, false);
        GameTalk.SetNoCollider(102, false);
        // Story Development - Moved Them to map 28001
        GameTalk.ChangeRoleMap(101, 28001, 0f, 1f, 0f, 0);
        GameTalk.ChangeRoleMap(407, 28001, 0f, 1f, 0f, 0);
        GameTalk.ChangeRoleMap(255, 28001, 0f, 1f, 0f, 0);
        GameTalk.ChangeRoleMap(125, 28001, 0f, 1f, 0f, 0);
        GameTalk.ChangeRoleMap(102, 28001, 0f, 1f, 0f, 0);
        
    }

    /// <summary>
    /// Sends roles 420 to 424, which AME17006.MoveNpc places on map 3002, to map 28001 at (0, 0,
    /// 0).
    /// </summary>
    public void MoveNpc2()
    {
        // Story Development - Moved Them to map 28001
        GameTalk.ChangeRoleMap(420, 28001, 0f, 0f, 0f, 0);
        GameTalk.ChangeRoleMap(424, 28001, 0f, 0f, 0f, 0);
        GameTalk.ChangeRoleMap(421, 28001, 0f, 0f, 0f, 0);
        GameTalk.ChangeRoleMap(422, 28001, 0f, 0f, 0f, 0);
        GameTalk.ChangeRoleMap(423, 28001, 0f, 0f, 0f, 0);
    }
}
