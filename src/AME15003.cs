/*
 * Runs the talk event that needs flag 1202 on and flag 9019 off. DoTalk waits for the fade and for
 * OpenMakeName(3) before adding partner 3, so the naming step for that number comes first. It then
 * gives items and shows mission message 9019.
 */
using System.Collections;
using UnityEngine;

public class AME15003 : MonoBehaviour
{
    public void OnTalk()
    {
        // Wendy's Room
        if (GameTalk.GetFlag(1202) && !GameTalk.GetFlag(9019))
        {
            StartCoroutine(DoTalk());
        }
    }

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(bStart: true);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
        yield return StartCoroutine(GameTalk.OpenMakeName(3));
        GameTalk.AddPartner(3, true);
        GameTalk.AddItem(1081, 3, false); // --- Flowers for Dying Flower opening
        GameTalk.RestorePartyHealth(99999, 99999, 99999);
        GameTalk.ShowMissionMsg(9019);
        // The item message is yielded on, so the partner line waits until that coroutine finishes.
        yield return StartCoroutine(GameTalk.ShowDeleteItemMsg(1511, 1, true)); // --- Flowers for Friendship with the Forest Creatures
        GameTalk.PartnerTalkMsg(10901, 1f);
        GameTalk.StartTalk(bStart: false);
        yield return null;
    }
}
