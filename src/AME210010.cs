/*
 * Holds a talk coroutine that OnTalk never starts, since OnTalk is empty. When started elsewhere,
 * DoTalk sets roles 102 and 103 at y -100 on map 9001, adds partners 3 and 4 and shows mission
 * message 9072.
 */
using System.Collections;
using UnityEngine;

public class AME210010 : MonoBehaviour
{
    public void OnTalk()
    {
    }
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(bStart: true);
        GameTalk.ChangeRoleMap(103, 9001, 0, -100.0f, 0, 0);
        GameTalk.ChangeRoleMap(102, 9001, 0, -100.0f, 0, 0);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
        GameTalk.AddPartner(3, true);
        GameTalk.AddPartner(4, true);
        GameTalk.ShowMissionMsg(9072); // Thanks for clearing Happy Land
        GameTalk.StartTalk(bStart: false);
        yield return null;
    } 
}
