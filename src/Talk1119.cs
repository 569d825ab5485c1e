/*
 * Turns the talking NPC away, shows one fixed line, then turns it back to its saved facing. No
 * flags are read, so the result is the same on every visit.
 */
using System.Collections;
using UnityEngine;

public class Talk1119 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);	//顯示對話框

        int ID = GameTalk.GetNpcID();//獲得 NPC ID
        // The facing is saved before the turn below changes it. This saved value is what the
        // restore at the end uses.
        float npcdir = GameTalk.GetRoleDir(ID);//記錄NPC的方向
        // The turn is not awaited, so the line below starts while the NPC may still be turning.
        GameTalk.FaceRoleDir(ID, -1, 300, 0, 0);
        //此乃宮門禁地，閒雜人等速速離去
        yield return StartCoroutine(GameTalk.WaitTalkMsg(ID, "此乃宮門禁地，閒雜人等速速離去。"));
        //接下來的速度是控制NPC轉動速度
        GameTalk.SetRoleDirSpeed(300);
        //NPC回復一開始的方向
        GameTalk.SetRoleDir(ID, npcdir, 0, 0);

        // Closes the box after the restore call has been issued.
        GameTalk.StartTalk(false);	//關閉對話框
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
