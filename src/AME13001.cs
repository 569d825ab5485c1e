/*
 * Serves two talk events from one trigger: flag 1101 on with 9012 off, or else flag 1605 on with
 * 9051 off. OnTalk tests the two pairs in that order, and DoTalk repeats the same tests after its
 * fade wait. The first branch stages roles through MovieNPC, unlocks skill systems and may run
 * user guide 101. The second branch hides an item on role 102, moves role 109 to map 3001 and adds
 * partner 5.
 */
using System.Collections;
using UnityEngine;

public class AME13001 : MonoBehaviour
{
    public void OnTalk()
    {
        // When both pairs hold, for example 1101 and 1605 on with 9012 and 9051 off, only the
        // first event runs on this talk.
        if (GameTalk.GetFlag(1101) && !GameTalk.GetFlag(9012))
        {
            StartCoroutine(DoTalk());
        }
        else
        {
            if (GameTalk.GetFlag(1605) && !GameTalk.GetFlag(9051))
            {
                StartCoroutine(DoTalk());
            }
        }
    }


    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(bStart: true);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));

        // Same tests in the same order as OnTalk, so the branch taken matches the pair that
        // admitted the call. If neither pair holds by now, only the talk open and close run.
        if (GameTalk.GetFlag(1101) && !GameTalk.GetFlag(9012))
        {
            MovieNPC();
            GameTalk.RestorePartyHealth(99999, 99999, 99999);
            // Flag 18507 is set before the guide plays, so later runs of this branch skip guide
            // 101.
            if (!GameTalk.GetFlag(18507))
            {
                GameTalk.FlagON(18507); // Story - Flags - Explication - Waking Up
                yield return StartCoroutine(GameTalk.StartUserGuide(101));
            }
            GameTalk.OpenRoleActionSkill(1);
            GameTalk.OpenSuperSkillSystem();
            GameTalk.ShowMissionMsg(9012);
            GameTalk.PartnerTalkMsg(10604, 1f);
        }
        else
        {
            if (GameTalk.GetFlag(1605) && !GameTalk.GetFlag(9051))
            {
                GameTalk.RoleHideItem(102, 653, 0);
                // Places role 109 on map 3001, where MovieNPC had sent it to map 28001.
                GameTalk.ChangeRoleMap(109, 3001, 200.45f, 29.85f, 60.38f, 130.76f);
                GameTalk.SetRoleMotion(109, 1);
                GameTalk.RestorePartyHealth(99999, 99999, 99999);
                GameTalk.AddPartner(5, true);
                GameTalk.ShowMissionMsg(9051);
                GameTalk.PartnerTalkMsg(10503, 2f);
            }
        }

        GameTalk.StartTalk(bStart: false);
        yield return null;
    }

    /// <summary>
    /// Puts role 102 on map 3005 with an item and a motion, and sets roles 419 to 424 on map 3002.
    /// It also sends roles 107, 201 to 203 and 109 to map 28001 at (1, 1, 1).
    /// </summary>
    public void MovieNPC()
    {
        // Create Beaney
        
        GameTalk.RoleShowItem(102, 655, 1);
        GameTalk.SetRoleMotion(102, 277);
        GameTalk.ChangeRoleMap(102, 3005, 66.63f, 12.13f, 63f, 195); // Beaney-Army Method

        // Move Killer - Man-Eater
        GameTalk.ChangeRoleMap(419, 3002, 155f, 32.8f, 104.5f, 0);

        GameTalk.ChangeRoleMap(420, 3002, 228, 36.3f, 163.5f, 0);
        GameTalk.ChangeRoleMap(421, 3002, 214.3f, 33.4f, 102.3f, 0);
        GameTalk.ChangeRoleMap(422, 3002, 163f, 34f, 105.2f, 0);
        GameTalk.ChangeRoleMap(423, 3002, 171f, 34f, 123.3f, 0);
        GameTalk.ChangeRoleMap(424, 3002, 118.7f, 35.6f, 83.85f, 0);
        GameTalk.ChangeRoleMap(107, 28001, 1f, 1f, 1f, 0);
        GameTalk.ChangeRoleMap(201, 28001, 1f, 1f, 1f, 0);
        GameTalk.ChangeRoleMap(202, 28001, 1f, 1f, 1f, 0);
        GameTalk.ChangeRoleMap(203, 28001, 1f, 1f, 1f, 0);
        GameTalk.ChangeRoleMap(109, 28001, 1f, 1f, 1f, 0);
    }
}
