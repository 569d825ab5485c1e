/*
 * Runs the pet-loving girl, speaker 1253, with four stages: 1902 clear, then 1902 set with 1951
 * clear, then 1951 set with 2051 clear, then 2051 set. In the first stage, the first visit sets
 * 4599. Later visits in that stage set 4600 once. When flags 2, 3 and 5 are all set, they also
 * call a partner talk, with a one-time reward guarded by 8043. The middle stages add two player
 * lines when 4600 is set.
 */
using UnityEngine;
using System.Collections;

public class Talk1253 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);

        if (!GameTalk.GetFlag(1902))
        {
            // 拿到莽象
            if (!GameTalk.GetFlag(4599))
            {
                // 4599 is set before the lines play, so this exchange occurs once. Every later
                // visit before 1902 takes the next branch.
                GameTalk.FlagON(4599);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1253, "東邊那塊空地有好多隻象喔～"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1253, "牠們好可愛，好想養好想養……"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "平常人應該無法養吧？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1253, "哼，做夢又不犯法！"));
            }
            else if (GameTalk.GetFlag(4599))
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(1253, "好想養寵物喔，可是娘都不准。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……有琥珀陪的我，真是幸運哪。"));
				// 4600 is set only on this path. Both middle stages test it to add their two extra
				// lines, so they need a visit here before 1902 is set.
				if (!GameTalk.GetFlag (4600))
				{ // 觸發琥珀談話辨識
					GameTalk.FlagON (4600);
				}
                if (GameTalk.GetFlag(2) && GameTalk.GetFlag(3) && GameTalk.GetFlag(5))
                {
                    // Called without yield, so the flag check below follows at once.
                    GameTalk.PartnerTalkMsg(4043, 0.5f);

                    if (!GameTalk.GetFlag(8043))
                    {
                        // 8043 is set before the rewards, so the four favorability gains and the
                        // messages happen once. Later visits that meet the same flags repeat only
                        // the partner talk.
                        GameTalk.FlagON(8043);
                        // Four calls, each with 10 as its third argument: (2, 3), (2, 5), (3, 1)
                        // and (5, 1).
                        GameTalk.AddFavorability(2, 3, 10);
                        GameTalk.AddFavorability(2, 5, 10);
                        GameTalk.AddFavorability(3, 1, 10);
                        GameTalk.AddFavorability(5, 1, 10);
                        // Waits 1 before the four system messages. Each message is shown by id and
                        // awaited in turn, so they appear one after another.
                        yield return StartCoroutine(GameTalk.WaitTime(1));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95006, true));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95008, true));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95009, true));
                        yield return StartCoroutine(GameTalk.ShowSystemMsg(95017, true));
                    }
                }
            }
        }
        else if (GameTalk.GetFlag(1902) && !GameTalk.GetFlag(1951))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1253, "好想養寵物喔，可是娘都不准。"));
            if (GameTalk.GetFlag(4600))
            { // 觸發琥珀談話辨識
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（這是那位……想養寵物的小女孩。）"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（琥珀……）"));
            }
        }
        else if (GameTalk.GetFlag(1951) && !GameTalk.GetFlag(2051))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1253, "那些象也會上戰場嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1253, "希望不會……"));
            if (GameTalk.GetFlag(4600))
            { // 觸發琥珀談話辨識
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（這是那位……想養寵物的小女孩。）"));
				yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（琥珀……）"));
            }
        }
        else if (GameTalk.GetFlag(2051))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1253, "好多人在我面前死掉……嗚……好可怕……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "小妹妹，妳是怎麼逃到這裡來的？妳的親人呢？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1253, "爹在附近找吃的……還有找娘……娘……我不任性了，快點出現啊！嗚嗚……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "…………"));            
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
