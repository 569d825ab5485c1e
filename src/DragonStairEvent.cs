/*
 * Plays a one-time staircase scene while flag 1008 is set and 3014 is clear. The player is hidden
 * and the camera is aimed using two named objects. Roles 403 and then 404 play motions in turn,
 * and 403 and 405 are moved to map 28001. The player is then shown again at a fixed position with
 * the normal camera.
 */
using UnityEngine;
using System.Collections;

public class DragonStairEvent : MonoBehaviour
{
    public void OnTalk()
    {
        if (GameTalk.GetFlag(1008) == true &&
            GameTalk.GetFlag(3014) == false)
        {
            StartCoroutine(DoTalk());
        }
    }

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        GameTalk.HidePlayer(true);
        GameTalk.SetCameraDOFEffect(false);
        GameTalk.SetCameraLookAt("DragonStairCamera", "DragonStairTarget");

        // Flag 3014 is set before the first yield, so OnTalk's check fails for the rest of the
        // sequence.
        GameTalk.FlagON(3014);
        
        GameTalk.SetRoleMotion(403, 2002);
        yield return StartCoroutine(GameTalk.WaitMotionFinished(403, 2002));
        // Role 404 starts only after 403's motion 2002 has finished. Motion 2009 is not waited on
        // before the fade.
        GameTalk.SetRoleMotion(404, 2007);
        yield return StartCoroutine(GameTalk.WaitMotionFinished(404, 2007));
        GameTalk.SetRoleMotion(404, 2009);

        GameTalk.HideRole(403, true);
        GameTalk.SetNoCollider(403, true);
        GameTalk.ChangeRoleMap(403, 28001, 0f, 1f, 0f, 0f);
        GameTalk.ChangeRoleMap(405, 28001, 0f, 1f, 0f, 0f);

        yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
        GameTalk.HidePlayer(false);
        GameTalk.SetCameraDOFEffect(true);
        GameTalk.SetCameraNormalMode();
        // The player is positioned while the screen is faded, so the jump is hidden before the
        // second fade clears it.
        GameTalk.SetRolePos(-1, -30.2f, 76.02f, 199f);
        GameTalk.SetRoleDir(-1, 100f, 0, 601);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 0.5f));
        GameTalk.StartTalk(false);
        yield return null;
    }
}
