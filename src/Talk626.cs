/*
 * Shows one fixed line from role 626 between StartTalk(true) and StartTalk(false), with no flags
 * read or set.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk626 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(626, "如果我停下來，不是因為被臭蟲咬，是因為累了……"));
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
