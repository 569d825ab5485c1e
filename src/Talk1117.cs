/*
 * Plays an exchange between speaker 1117 and speaker -1, selected by flags 1654, 1758 and 1951.
 * Once 1951 is set the last branch always runs, since 1953 is not tested here. Every line is
 * awaited in order between opening and closing the box.
 */
using System.Collections;
using UnityEngine;

public class Talk1117 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);	//顯示對話框

        if (!GameTalk.GetFlag(1654))
        {
            // 我們商國有許多傳統與周國不同的。最大的不同，便是同宗、同姓的男女可以成婚，這在周國可是不行的！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1117, "我們商國有許多傳統與周國不同的。最大的不同，便是同宗、同姓的男女可以成婚，這在周國可是不行的！"));
            //要叫我說同姓結婚的好處，怎麼說也說不完，一時之間還真不知從何說起才好。
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1117, "要叫我說同姓結婚的好處，怎麼說也說不完，一時之間還真不知從何說起才好。"));
            // The -1 ID is passed to WaitTalkMsg like any other speaker ID. Swapping the order of
            // these awaited calls would change who speaks first.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不說就算了。"));
            //這，也不是沒法說！首要的好處便是在祖先祭祀上，若某方人丁單薄，這樣就不怕會絕嗣了。
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1117, "這，也不是沒法說！首要的好處便是在祖先祭祀上，若某方人丁單薄，這樣就不怕會絕嗣了。"));
        }
        else if (GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758))
        {
            // Needs 1654 set and 1758 unset. This branch alternates 1117 and -1 over five lines.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1117, "說到我們商國，最有名、最恩愛的同姓夫婦，便是武丁與婦好了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "武丁跟婦好？"));
            //你怎甚麼都不知道？武丁對婦好非常寵愛，在婦好死後還在朝歌附近安葬她，就是死也不分開啊！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1117, "你怎甚麼都不知道？武丁對婦好非常寵愛，在婦好死後還在朝歌附近安葬她，就是死也不分開啊！"));
            //話說，我與我的情人，跟武丁、婦好一樣，都是姓子。
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1117, "話說，我與我的情人，跟武丁、婦好一樣，都是姓子。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "喔，子是商國國姓，有甚麼好提的？很多人都姓子。"));
            //你聽不出來嗎？我是說我跟我的情人以後會像武丁跟婦好一樣幸福快樂！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1117, "你聽不出來嗎？我是說，我跟我的情人以後會像武丁跟婦好一樣幸福快樂！"));
        }
        else if (GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951))
        {
            // Needs 1758 set and 1951 unset. The first branch has already excluded an unset 1654.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1117, "要不是因為我商國可以同姓結婚，我跟我的情人恐怕就不能這樣在一起了。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "嗯……"));
            //就是因為在商國可以同姓結婚，我跟她才能在一起，當商國人真是太好了！
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1117, "就因為在商國，我跟她才能作夫妻，所以說啊，當商國人真是太好了！"));
            //聽說周國人不准同姓結婚，主要是想說既然同宗，介婚怕淪為近親通婚。
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1117, "聽說周國人不准同姓結婚，主要是想說既然同宗，結婚怕淪為近親通婚。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "原來是這樣。"));
            //可話又說回來！表親血緣比同姓近得多，卻能結婚，這不是很沒道理嗎？
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1117, "可話又說回來！表親的血緣比同姓近得多了，卻能結婚，這不是很沒道理嗎？"));
        }
        else if (GameTalk.GetFlag(1951))
        {
            // The final branch has only four lines and takes every case where 1951 is set,
            // whatever later flags hold.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1117, "開戰在即，我跟我的情人都想先結婚，免得多生事端！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為何會多生事端？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1117, "周人離這那麼近，萬一朝歌又被入侵，我才能帶著她逃走啊！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
        }

        // No branch exits early, so this close always follows the chosen script.
        GameTalk.StartTalk(false);	//關閉對話框

        yield return null;
    }

    /// <summary>
    /// Yields once and does nothing else.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
