/*
 * Picks one set of lines for speaker 1206 from save flags and plays it between StartTalk(true) and
 * StartTalk(false). The outer chain splits on flags 1758 and 1951, and exactly one of its three
 * branches runs. Inside the later two branches, flag 4508 is tested before 5354, so 4508 wins when
 * both are set.
 */
using UnityEngine;
using System.Collections;

public class Talk1206 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        // With flag 1758 unset, only flag 5354 is consulted here; flag 4508 is not checked.
        if (!GameTalk.GetFlag(1758))
        {
            if (GameTalk.GetFlag(5354))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1206, "我的蠶兒以後一定能結出好絲了，蠶兒，蠶兒，我可靠你們啦。"));
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1206, "這陣子的絲怎麼都是黃黃、濁濁的顏色，一點也不光潔！莫非是我做錯了甚麼，讓嫘祖娘娘生氣了？如果能找到那個東西去祭拜……"));
            }
        }
        else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951))
        {
            if (GameTalk.GetFlag(4508))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1206, "自從祭拜過嫘祖娘娘以後，我的蠶兒吐的絲都是既雪白又堅韌呢。"));
                // Each yield waits for the previous message coroutine to finish, so the two lines
                // play in order.
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1206, "這樣好的絲，織成綢緞一定能賣個好價！"));
            }
            else if (GameTalk.GetFlag(5354))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1206, "我的蠶兒以後一定能結出好絲了，蠶兒，蠶兒，我可靠你們啦。"));
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1206, "上回祭拜之後，我的蠶兒吐的還是黃絲，想必嫘祖娘娘不喜歡那些供品……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1206, "這些絲淨是黃黃的顏色，看來賣不了多少銅貝了……"));
            }
        }
        else if (GameTalk.GetFlag(1951))
        {
            if (GameTalk.GetFlag(4508))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1206, "現在就要打仗了，我聽人說戰時樣樣都缺，我可得把積下的那些綢緞拿出來賣一賣，一定能賺不少貝幣。"));
            }
            else if (GameTalk.GetFlag(5354))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1206, "我的蠶兒以後一定能結出好絲了，蠶兒，蠶兒，我可靠你們啦。"));
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1206, "要不是快打仗了，戰時樣樣都缺，我那些黃絲只怕是賣不掉的。"));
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
