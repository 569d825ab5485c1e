/*
 * Runs the talk event that needs flag 1251 on and flag 9022 off. DoTalk moves roles through
 * MoveNpc, then waits in turn on a fade, on OpenMakeName(4) and, while flag 18511 is off, on user
 * guide 81. After these waits it adds partner 4, opens a system and shows mission message 9022.
 */
using System.Collections;
using UnityEngine;

public class AME16003 : MonoBehaviour
{
    public void OnTalk()
    {
        // Billy's Room - Smashed Watch
        if (GameTalk.GetFlag(1251) && !GameTalk.GetFlag(9022))
        {
            StartCoroutine(DoTalk());
        }
    }


    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(bStart: true);
        MoveNpc();
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
        yield return StartCoroutine(GameTalk.OpenMakeName(4));
        if (!GameTalk.GetFlag(18511))
        {
            // Setting 18511 before the guide means later runs skip guide 81.
            GameTalk.FlagON(18511); // Story - Flags - Explication - Billy's Room Visit
            yield return StartCoroutine(GameTalk.StartUserGuide(81));
        }
        GameTalk.AddPartner(4, true);
        GameTalk.OpenWeaponBookSystem();
        GameTalk.ShowMissionMsg(9022);
        GameTalk.PartnerTalkMsg(11401, 1f);
        GameTalk.StartTalk(bStart: false);
        yield return null;
    }

    /// <summary>
    /// Unhides role 3054, puts roles 451 and 453 at shared coordinates on maps 7001 and 7003, and
    /// puts roles 441 to 443 on map 7002. AME17006.MoveNpc gives those three the same coordinates
    /// on map 7003.
    /// </summary>
    public void MoveNpc()
    {
        GameTalk.HideRole(3054, false);
        GameTalk.SetNoCollider(3054, false);
        GameTalk.ChangeRoleMap(451, 7001, 26f, 23.4f, 41f, 135f);
        GameTalk.ChangeRoleMap(453, 7003, 26f, 23.4f, 41f, 135f);
        GameTalk.ChangeRoleMap(441, 7002, 25.5f, 27.1f, 78f, 0f);
        GameTalk.ChangeRoleMap(442, 7002, 47.9f, 39f, 80f, 0f);
        GameTalk.ChangeRoleMap(443, 7002, 29f, 23.9f, 21.6f, 0f);
    }
}
