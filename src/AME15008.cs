/*
 * Runs the talk event that needs flag 1204 on and flag 9102 off. DoTalk sets flag 21 first.
 * MoveNpc and the health restore run between WaitFadeTime(1f, 0f) and WaitFadeTime(0f, 1f), and
 * mission message 9102 follows the second wait. AME15009 turns flag 21 off and switches these
 * three hair lights back on.
 */
using System.Collections;
using UnityEngine;

public class AME15008 : MonoBehaviour
{
    public void OnTalk()
    {
        // Hubert's Room - Wall Carver
        if (GameTalk.GetFlag(1204) && !GameTalk.GetFlag(9102))
        {
            StartCoroutine(DoTalk());
        }
    }

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(bStart: true);
        GameTalk.FlagON(21); // Hide Cannon - ME - Boss Battle - Story 1 Before Fight
        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0f));
        // Placed between the two opposite fade waits, so all the role changes happen after the
        // first fade wait has completed.
        MoveNpc();
        GameTalk.RestorePartyHealth(99999, 99999, 99999);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1f));
        GameTalk.ShowMissionMsg(9102);
        GameTalk.StartTalk(bStart: false);

        yield return null;
    }

    public void MoveNpc()
    {
            
        GameTalk.SetRoleHairLight(125, false);
        GameTalk.SetRoleHairLight(102, false);
        GameTalk.SetRoleHairLight(101, false);
        GameTalk.ChangeRoleMap(101, 7001, -40.9f, 10.25f, -78.6f, 145f);
        GameTalk.ChangeRoleMap(125, 7001, -33f, 10.32f, -84f, 195f); // Beaney - Army From Fire
        GameTalk.ChangeRoleMap(102, 7001, -33f, 10.29f, -85f, 15f); // Hubert - Wall Carver
        GameTalk.SetRoleMotion(101, 1);
        GameTalk.SetRoleMotion(102, 1);
        GameTalk.SetRoleMotion(125, 3);
        // Role 407 has HideRole and SetNoCollider called with false before its map move.
        // AME15009.ShowStoryRole makes the same two calls for roles 101, 407, 255, 125 and 102.
        GameTalk.HideRole(407, false);
        GameTalk.SetNoCollider(407, false);
        GameTalk.ChangeRoleMap(407, 7001, -38.5f, 10.2f, -81f, 120f); // Cydney
        GameTalk.ChangeRoleMap(255, 7001, -39f, 10.3f, -80.8f, 100f); // Victor
    }
}
