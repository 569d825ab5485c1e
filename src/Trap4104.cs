/*
 * Talking to this object switches flags 7290, 7302 and 7305 on and flags 7298 through 7301 off,
 * using the same on and off motion pairs as the other trap scripts. Role ids are again the flag
 * minus 3200, for example flag 7290 with role 4090. Trap4103 also switches flag 7302 on, and
 * Trap4099 and Trap4101 switch it off, so the last of these traps talked to decides its state.
 */
using UnityEngine;

public class Trap4104 : MonoBehaviour
{
    public void OnTalk()
    {
        base.StartCoroutine(this.DoTalk());
    }

    public System.Collections.IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // Only a flag that is still off gets switched, so a role whose flag is already on receives
        // no new motion.
        if (!GameTalk.GetFlag(7290))
        {
            GameTalk.FlagON(7290);
            GameTalk.SetRoleMotion(4090, 2007);
            GameTalk.SetRoleQueuedMotion(4090, 2009);
        }
        if (!GameTalk.GetFlag(7302))
        {
            GameTalk.FlagON(7302);
            GameTalk.SetRoleMotion(4102, 2007);
            GameTalk.SetRoleQueuedMotion(4102, 2009);
        }
        if (!GameTalk.GetFlag(7305))
        {
            GameTalk.FlagON(7305);
            GameTalk.SetRoleMotion(4105, 2007);
            GameTalk.SetRoleQueuedMotion(4105, 2009);
        }
        if (GameTalk.GetFlag(7298))
        {
            GameTalk.FlagOFF(7298);
            GameTalk.SetRoleMotion(4098, 2008);
            GameTalk.SetRoleQueuedMotion(4098, 601);
        }
        if (GameTalk.GetFlag(7299))
        {
            GameTalk.FlagOFF(7299);
            GameTalk.SetRoleMotion(4099, 2008);
            GameTalk.SetRoleQueuedMotion(4099, 601);
        }
        if (GameTalk.GetFlag(7300))
        {
            GameTalk.FlagOFF(7300);
            GameTalk.SetRoleMotion(4100, 2008);
            GameTalk.SetRoleQueuedMotion(4100, 601);
        }
        if (GameTalk.GetFlag(7301))
        {
            GameTalk.FlagOFF(7301);
            GameTalk.SetRoleMotion(4101, 2008);
            GameTalk.SetRoleQueuedMotion(4101, 601);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
