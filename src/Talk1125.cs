/*
 * Plays a conversation among speakers 1125, 1126 and 1127 when DoTalk runs as a coroutine. It
 * picks one of four sets of lines from story flags read through GameTalk.GetFlag. The lines are
 * wrapped between GameTalk.StartTalk(true) and StartTalk(false), and each message is awaited
 * before the next one starts.
 */
using UnityEngine;
using System.Collections;

public class Talk1125 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        // Called before any flag is read. Every branch falls through to the matching
        // StartTalk(false) at the end.
        GameTalk.StartTalk(true);

        // Tests run top to bottom and the first match wins, so exactly one set plays for any flag
        // state. For example, with 1654 true, 1758 true and 1951 false, the third set plays. With
        // 1654 false, the first set plays whatever the other flags hold.
        if(GameTalk.GetFlag(1654) == false)
        {
            // Yielding on StartCoroutine suspends DoTalk until this message coroutine finishes,
            // which keeps the lines strictly in order.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1125, "商人多半愛吃炙肉，我不論到哪，只要是商人屬地，都有炙肉！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1126, "就不知道說到炙肉，究竟是哪的炙肉味道好？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1127, "說到這，奄國、蒲姑的喜以海鹽調味，朝歌講究先醃再烤，味道都不差呢！"));
        }
        else if(GameTalk.GetFlag(1654) == true && GameTalk.GetFlag(1758) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1125, "商人飲食除了炙肉外，每餐還要配上酒才完備！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1126, "就不知道要是配酒，都是要配上哪種酒？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1127, "這就不知道啦！總不會是高粱甚麼的，應是配能久飲不醉的！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1125, "對了，你們吃過這裡的粥沒有，煮得厚薄適中，還帶有清香欸！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1126, "唉～你別一副沒吃過好粥的樣子，商人本就愛煮粥，煮得好是應當的。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1127, "那也難說，我就在蒲姑吃過幾次不好的，我一吃就吃出焦糊味了。"));
        }
        else if(GameTalk.GetFlag(1758) == true && GameTalk.GetFlag(1951) == false)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1125, "講到粟米飯，朝歌的作法果然有趣，既有用蒸的、也有煮的，風味各不同！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1126, "既然又有蒸的、也有煮的，哪種作法好吃？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1127, "我來替他回你吧！既是各有風味，那便是要你自己都吃過了，才能評斷！"));
        }
	else if(GameTalk.GetFlag(1951) == true)
	{
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1125, "我從沒吃過這樣的肉羹，真是好吃得連舌頭都要吞下啦！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1126, "甚麼肉羹？不就是尋常的肉湯嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1127, "不，那是用菜跟肉一起煮的，味道可好了，又鮮又甜，配粟米飯真是一絕！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1126, "你們倆到底自己偷偷吃了多少美食！都不叫上我……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1127, "誰叫你愛貪看美人，像我們一樣一直待在這裡，不就都吃得到了嗎？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1126, "不！美食可以不吃，美女可不能不看！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1125, "那還抱怨甚麼？快出去看你的美人吧！"));
	}

        // Runs after whichever branch played, so the talk state opened above is closed on every
        // path.
        GameTalk.StartTalk(false);
        // DoTalk finishes one frame after the talk is closed, so a caller yielding on it resumes
        // only after StartTalk(false).
        yield return null;
    }

    /// <summary>
    /// Does nothing except yield once, so a caller waiting on it resumes after one frame.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
