/*
 * Runs only while flag 1204 is set and flag 1205 is not. It shows a line chosen by flags 1207 and
 * 1208, fades out, places and turns the role with id -1, and fades back in. StopWalk sends that
 * role to the same point by walking instead.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using iGUI;
using iGUI.Windows;

public class Stop_ME15008 : MonoBehaviour {

    public void OnTalk() {
        if (GameTalk.GetFlag(1204) && !GameTalk.GetFlag(1205))
        { StartCoroutine(DoTalk()); }
    }

    public IEnumerator DoTalk() {
        GameTalk.StartTalk(true);

        // The first two branches show the same line. If both 1207 and 1208 are set, no line is
        // shown, but the fade and reposition still run.
        if (!GameTalk.GetFlag(1207) && !GameTalk.GetFlag(1208))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "把東西收拾收拾，就重新出發吧。"));
        }
        else if (GameTalk.GetFlag(1207) && !GameTalk.GetFlag(1208))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "把東西收拾收拾，就重新出發吧。"));
        }
        else if (!GameTalk.GetFlag(1207) && GameTalk.GetFlag(1208))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "東西收拾好了，和#迦#蘭多說一聲吧。"));
        }

        
        GameTalk.CloseTalkMsg();


        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
        // The role is moved between the two fades, so the jump happens while the screen is faded.
        GameTalk.SetRolePos(-1, -38.2f, 10.3f, -80.3f);
        GameTalk.SetRoleDir(-1, 320f, 0, 601);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator StopWalk()
    {
        GameTalk.SetMoveRole(-1, -38.2f, 10.3f, -80.3f, 1f);
        yield return StartCoroutine(GameTalk.WaitMoveRole(-1));
    }
}
