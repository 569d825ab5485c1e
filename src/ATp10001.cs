/*
 * Runs a one-time partner-joining scene while flag 1201 is set and flag 9018 is not. OnTalk checks
 * the flags and starts DoTalk. DoTalk checks them again, opens the naming screen and, on the first
 * visit only, the user guide. It then adds partner 2, grants items, heals the party and shows
 * mission message 9018.
 */
using System.Collections;

public class ATp10001 : UnityEngine.MonoBehaviour
{
    public void OnTalk()
    {
        if (GameTalk.GetFlag(1201) && !GameTalk.GetFlag(9018))
        {
            StartCoroutine(DoTalk());
        }
    }
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // The flag test is repeated so that DoTalk, if started some other way after the condition
        // stops holding, only opens and closes the talk state.
        if (GameTalk.GetFlag(1201) && !GameTalk.GetFlag(9018))
        {
            yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
            yield return StartCoroutine(GameTalk.OpenMakeName(2));
            // Flag 18508 is set before guide 131 is shown, so the guide appears on the first pass
            // only.
            if (!GameTalk.GetFlag(18508))
            {
                GameTalk.FlagON(18508);
                yield return StartCoroutine(GameTalk.StartUserGuide(131));
            }
            GameTalk.AddPartner(2, true);
            GameTalk.OpenSevenRingmSystem();
            GameTalk.AddItem(1081, 5, false);
            GameTalk.RestorePartyHealth(99999, 99999, 99999);
            GameTalk.ShowMissionMsg(9018);
            GameTalk.AddAchievement(2);
            GameTalk.PartnerTalkMsg(10001, 3f);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
