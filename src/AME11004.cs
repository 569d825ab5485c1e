/*
 * Handles the talk event that needs flag 1004 on and flag 9004 off. DoTalk opens the talk state
 * and moves roles through MoveNpc before the fade wait, then shows mission message 9004 and closes
 * the talk state.
 */
using System.Collections;
using UnityEngine;

public class AME11004 : MonoBehaviour
{
    public void OnTalk()
    {
        if (GameTalk.GetFlag(1004) && !GameTalk.GetFlag(9004))
        {
            StartCoroutine(DoTalk());
        }
    }


    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(bStart: true);
        // MoveNpc runs before the fade yield, so every relocation is done before the coroutine
        // starts waiting.
        MoveNpc();
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
        GameTalk.ShowMissionMsg(9004);

        GameTalk.StartTalk(bStart: false);
        yield return null;
    }

    /// <summary>
    /// Sends eight roles to map 3002. Roles 420 to 424 get the same coordinates that
    /// AME17006.MoveNpc and AME13001.MovieNPC give them.
    /// </summary>
    public void MoveNpc()
    {
        GameTalk.ChangeRoleMap(108, 3002, 123.27f, 36.23f, 85.313f, -90f);
        GameTalk.ChangeRoleMap(444, 3002, 76.9f, 33.65f, 27f, 420f);
        GameTalk.ChangeRoleMap(445, 3002, 106.8f, 33.9f, 37.5f, 310);
        GameTalk.ChangeRoleMap(420, 3002, 228, 36.3f, 163.5f, 0);
        GameTalk.ChangeRoleMap(421, 3002, 214.3f, 33.4f, 102.3f, 0);
        GameTalk.ChangeRoleMap(422, 3002, 163f, 34f, 105.2f, 0);
        GameTalk.ChangeRoleMap(423, 3002, 171f, 34f, 123.3f, 0);
        GameTalk.ChangeRoleMap(424, 3002, 118.7f, 35.6f, 83.85f, 0);
    }
}
