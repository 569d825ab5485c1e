/*
 * Plays speaker 1557's talk in four variants. Flag 1808 picks the script family, and within each
 * family a second flag (4675 when 1808 reads false, 4676 when it reads true) picks between a long
 * first telling and a short repeat. The long telling sets its flag after its last line, so the
 * next talk in the same 1808 state gets the two-line version.
 */
using System.Collections;
using UnityEngine;
using Qarth;

using iGUI;

public class Talk1557 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (GameTalk.GetFlag(1808) == false)
        {
            // Example: the first talk with 1808 false and 4675 unset plays eight lines and sets
            // 4675; the next talk finds it set and plays the two-line repeat.
            if (GameTalk.GetFlag(4675) == false)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1557, "太極生兩儀……兩儀生四象……四象生八卦……"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你在說甚麼？"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(1557, "這是宮裡最近流傳的口訣。據說參透了這個，就能博古通今，厲害得不得了呢"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "太極生兩儀……甚麼甚麼四象生八卦……？那是甚麼意思……？"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(1557, "看你生得一副伶俐樣子，說不準你也能參透？據說八卦是這樣的，你仔細聽著！"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(1557, "乾是三條橫，坤是三橫，中間都斷了，還說甚麼乾是天，坤是地！"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "甚麼乾是三條橫線……甚麼坤是斷成六截的，那是甚麼意思……？"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(1557, "我也還參不出這意思呢！"));

                // Set only after the final line has finished, so the long version counts as heard
                // only once it has played to the end.
                GameTalk.FlagON(4675);
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1557, "乾是三條橫，代表天；坤是三橫，中間斷，代表地……"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(1557, "究竟是甚麼意思……我要甚麼時候才能參透啊……"));
            }

        }
        else if (GameTalk.GetFlag(1808) == true)
        {
            // 4676 is separate from 4675, so having heard the long false-state script does not
            // shorten the true-state one; it still plays in full once.
            if (GameTalk.GetFlag(4676) == false)
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1557, "怎麼會是他治國呢？照理說，該是管叔才對！"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你在說甚麼？"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(1557, "（小聲）即位的該是管叔。管叔年紀比他長，政績比他多！他算哪門子東西啊！"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "咦？我以為周人……我是說大家不都擁立……"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(1557, "（小聲）誰擁立那個人了？欺負自己兄長的人，我才不認他是主上呢！"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(1557, "（小聲）現下蔡叔、霍叔都站在管叔那裡。嘿嘿…。這下可有得瞧囉！"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "有甚麼好瞧的？"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(1557, "（小聲）那個人搶了兄長的大權，還把人封去看守殷侯，不是欺人太甚麼？"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是有一點，那又有甚麼好瞧的？"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(1557, "（小聲）哼哼！他欺人在先。人家如今聯絡好了，便要一同尋他的錯處，哈哈！"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(1557, "（小聲）看來以後是管叔的天下囉！"));

                GameTalk.FlagON(4676);
            }
            else
            {
                // The repeat reuses the long version's second-to-last line and then ends with a
                // line of its own.
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1557, "（小聲）哼哼！他欺人在先。人家如今聯絡好了，便要一同尋他的錯處，哈哈！"));

                yield return StartCoroutine(GameTalk.WaitTalkMsg(1557, "（小聲）看來管叔登基之期不遠囉！"));
            }
        }

        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
