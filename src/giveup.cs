/*
 * Runs a menu dialogue that offers a restart from the starting point, continuing, or a hint, and
 * adds a fourth choice once the flags allow it. DoTalk wraps the whole exchange in
 * StartTalk(true)/StartTalk(false) and waits on whichever menu coroutine it picks. Each restart
 * through Ask1 advances flags 3241, 3242 and 3243 by one step. Flag 3243 is one of the conditions
 * that send DoTalk to Ask4.
 */
using UnityEngine;

public class giveup : MonoBehaviour
{
    public System.Collections.IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // Ask4 needs flag 1754 on, 1755 off and 3243 on. Any other combination, such as 3243 still
        // off, gets Ask1.
        if (GameTalk.GetFlag(1754) && !GameTalk.GetFlag(1755) && GameTalk.GetFlag(3243))
        {
            yield return StartCoroutine(Ask4());
        }
        else
        {
            yield return StartCoroutine(Ask1());
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public System.Collections.IEnumerator Ask1()
    {
        GameTalk.SetTalkSelectText(1, "重新回到起點");
        GameTalk.SetTalkSelectText(2, "繼續挑戰");
        GameTalk.SetTalkSelectText(3, "提示");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("打算怎麼作？"));
        int select = GameTalk.GetTalkSelectID();
        if (select == 1)
        {
            GameTalk.CloseTalkMsg();
            yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
            // Each restart sets one flag: with none set, the first restart sets 3241, the second
            // sets 3242 and the third sets 3243. After that no branch matches and nothing changes.
            if (!GameTalk.GetFlag(3241))
            {
                GameTalk.FlagON(3241);
            }
            else if (GameTalk.GetFlag(3241) && !GameTalk.GetFlag(3242))
            {
                GameTalk.FlagON(3242);
            }
            else if (GameTalk.GetFlag(3242) && !GameTalk.GetFlag(3243))
            {
                GameTalk.FlagON(3243);
            }
            // Restart is called after the fade wait and before ChangeMap(12002, ...).
            JalvizoByQUARETRA.Restart();
            GameTalk.ChangeMap(12002, 68f, -7.2f, 48f, 180f);
        }
        else if (select == 2)
        {
            GameTalk.CloseTalkMsg();
        }
        // A select value outside 1 to 3 leaves the menu without any action.
        if (select == 3)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "上面有段文字：九室八門，生始為終，休開同生，死惊偕傷，杜景齊行。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "此段文字似乎記載的此迷陣脫出之法，這樣看來生、休、開三門是第一組，死、惊、傷三是第二組，杜、景是第三組；我們只要從第一組應該就可以走出迷陣了。"));
            GameTalk.CloseTalkMsg();
        }
    }

    public System.Collections.IEnumerator Ask4()
    {
        GameTalk.SetTalkSelectText(1, "重新回到起點");
        GameTalk.SetTalkSelectText(2, "繼續挑戰");
        GameTalk.SetTalkSelectText(3, "提示");
        // The fourth option's text names one of two characters, chosen by CheckPlayerID(4).
        if (!GameTalk.CheckPlayerID(4))
        {
            GameTalk.SetTalkSelectText(4, "請#蓉#霜姑娘試試能否通過九鼎密室！");
        }
        else
        {
            GameTalk.SetTalkSelectText(4, "請#瑚#月姑娘試試能否通過九鼎密室！");
        }
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("打算怎麼作？"));
        int select = GameTalk.GetTalkSelectID();
        // Unlike the restart in Ask1, this one leaves flags 3241 to 3243 untouched.
        if (select == 1)
        {
            GameTalk.CloseTalkMsg();
            yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
            JalvizoByQUARETRA.Restart();
            GameTalk.ChangeMap(12002, 68f, -7.2f, 48f, 180f);
        }
        else if (select == 2)
        {
            GameTalk.CloseTalkMsg();
        }
        else if (select == 3)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "上面有段文字：九室八門，生始為終，休開同生，死惊偕傷，杜景齊行。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "此段文字似乎記載的此迷陣脫出之法，這樣看來生、休、開三門是第一組，死、惊、傷三是第二組，杜、景是第三組；我們只要從第一組應該就可以走出迷陣了。"));
            GameTalk.CloseTalkMsg();
        }
        else if (select == 4)
        {
            // Choice 4 fades, restarts, waits two seconds, places the player at another point of
            // map 12002 with fixed camera data, then shows a completion message.
            GameTalk.CloseTalkMsg();
            yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
            JalvizoByQUARETRA.Restart();
            yield return StartCoroutine(GameTalk.WaitTime(2f));
            GameTalk.ChangeMap(12002, -42f, 1.74f, -22.5f, 270f);
            GameTalk.SetCameraData(5.5f, 269.7f, 12.3f);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "終於通過九鼎密室了！"));
            GameTalk.CloseTalkMsg();
        }
    }
}
