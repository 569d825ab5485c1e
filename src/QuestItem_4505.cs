/*
 * Handles four openable objects (6174 to 6177) under quest 4505, and each one grants its own item
 * (1554 to 1557) once. For each object, a done flag (7103 to 7106) guards the grant, a second flag
 * (7974 to 7977) is turned on if it is off, and del marks the object to be disabled after the talk
 * closes. LorreRel.EggKing is called while flag 7601 is off, even when the quest is not held.
 */
using UnityEngine;
using System.Collections;

public class QuestItem_4505 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        yield return StartCoroutine(Quest());
    }

    public IEnumerator Quest()
    {
        bool del = false;
        int ID = GameTalk.GetNpcID();
        GameTalk.StartTalk(true);
        if (!GameTalk.HasQuest(4505))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "咦？打不開。似乎要找到方法才可以打開……"));
        }
        else if (GameTalk.HasQuest(4505))
        {
            // An id outside 6174 to 6177 matches no branch, so no item is given and nothing is
            // disabled.
            if (ID == 6174)
            {
                // The done flag is set after the item is added. A second talk with the same object
                // then skips both the item and the disable.
                if (!GameTalk.GetFlag(7103))
                {
                    if (!GameTalk.GetFlag(7974)) GameTalk.FlagON(7974);
                    GameTalk.AddItem(1554, 1, true);
                    GameTalk.FlagON(7103);
                    del = true;
                }
            }
            else if (ID == 6175)
            {
                if (!GameTalk.GetFlag(7104))
                {
                    if (!GameTalk.GetFlag(7975)) GameTalk.FlagON(7975);
                    GameTalk.AddItem(1555, 1, true);
                    GameTalk.FlagON(7104);
                    del = true;
                }
            }
            else if (ID == 6176)
            {
                if (!GameTalk.GetFlag(7105))
                {
                    if (!GameTalk.GetFlag(7976)) GameTalk.FlagON(7976);
                    GameTalk.AddItem(1556, 1, true);
                    GameTalk.FlagON(7105);
                    del = true;
                }
            }
            else if (ID == 6177)
            {
                if (!GameTalk.GetFlag(7106))
                {
                    if (!GameTalk.GetFlag(7977)) GameTalk.FlagON(7977);
                    GameTalk.AddItem(1557, 1, true);
                    GameTalk.FlagON(7106);
                    del = true;
                }
            }
        }
        // This check sits outside the quest branch, so it also runs after the locked message.
        if (!GameTalk.GetFlag(7601))
        {
            LorreRel.EggKing();
        }
        GameTalk.StartTalk(false);
        // Only the object whose grant ran during this talk is disabled, using the id read at the
        // start.
        if (del) GameTalk.DisableRole(ID, true);
        yield return null;
    }
}
