/*
 * Plays a fixed five-line conversation for speaker 916 as a coroutine, opening talk mode first and
 * closing it after the last line; DoRangeTalk only waits one frame.
 */
using UnityEngine;
using System.Collections;

public class Talk916 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // Yielding on each nested coroutine keeps the lines in order, showing one only after the
        // previous one finishes.
        yield return StartCoroutine(GameTalk.WaitTalkMsg(916, "別看這地方小歸小，但卻流傳著很多神話，其中會不會有些是真的呢？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(916, "聽說當年黃帝與蚩尤大戰了好幾百回合，但是勝負一直僵持不下，直到黃帝的女兒九天玄女拿出了一本兵法書，才讓黃帝一舉擊敗蚩尤。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(916, "但在那之後，就不知兵法書流落何處。公子我看您去過很多地方，不知可不可以幫我留意下這本「傳說中的兵法書」？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(916, "原來這就是九天玄女的兵法書？不過這裡面寫著「天女魃」，不知又是何人？這兵法書我留著也沒啥用處，我看公子你也是習武之人，就留著吧？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(916, "看樣子這兒流傳的神話實在不大可信，我還是到別處去看看吧。"));
        // Ends the talk mode opened by StartTalk(true), after every line has finished.
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }

}
