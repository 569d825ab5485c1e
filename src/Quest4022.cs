/*
 * Runs the dialogue scripts for quest 4022 as coroutines. GiveQuest offers the quest, RunQuest
 * opens and closes talk mode with nothing between, and ReportQuest plays the ending, which
 * contains a fight and two faded scene changes. Each entry wraps its work in GameTalk.StartTalk()
 * and StartTalk(false) and awaits each line through a nested StartCoroutine. Flag 4928 is set on
 * refusal and shortens later offers, flag 4927 marks acceptance, and flag 4929 is set as the quest
 * finishes.
 */
using UnityEngine;
using System.Collections;
using KopiLua;

public class Quest4022 : MonoBehaviour {




    //主線65 目擊神仙大戰一場→牧野

    public IEnumerator GiveQuest() {

        GameTalk.StartTalk();

        // Flag 4928 is set only by a declined offer, so these opening lines play until the first
        // refusal and are skipped on every later offer.
        if (!GameTalk.GetFlag(4928)) { 
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "嗚嗚，公子……怎麼辦、怎麼辦……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "雲襄姑娘，發生了甚麼事？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "我後來打聽到阿爺下落了，阿爺在牧野，然後，那個神人也找到我了……"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "難不成他為難妳了？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "不不，他不但沒為難我，還在我差點被壞人欺負時，把對方痛打一頓，救了我一命！"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "…………"));
        }


        // This line plays on every visit, so a returning player still hears the request before the
        // quest menu opens.
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "那神人要我在這兒等，自己跑去牧野幫我找阿爺……可是到現在好些天了，他們都還沒回來……"));

        GameTalk.ShowQuestMenu(4022);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "那地方有妖獸守護著，會不會他和阿爺都遇險了呢？我求了好多人，都沒人要幫我，公子能不能陪我去查查他們的安危……"));
        // Accepting adds quest 4022 and sets 4927 but leaves 4928 alone. After a refusal followed
        // by an acceptance, both flags are on.
        if (GameTalk.IsGetQuest())
        {
            GameTalk.AddQuest(4022);
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "好，不過那裡可能很危險，妳在這兒等，我替妳去看看吧。"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "謝謝、謝謝公子！"));
            GameTalk.FlagON(4927);
        }
        else {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這事似乎不容易，等我整備夠了再來幫妳吧？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "嗚……我等你回來！"));
            GameTalk.FlagON(4928);
        }
        GameTalk.StartTalk(false);
        yield return null;
    }

    /// <summary>
    /// Opens talk mode and closes it at once with no dialogue, then yields a single frame.
    /// </summary>
    public IEnumerator RunQuest()
    {

        GameTalk.StartTalk();
       
        GameTalk.StartTalk(false);
        yield return null;
    }

    public IEnumerator ReportQuest()
    {

        GameTalk.StartTalk();

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "你……你來了……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你在流血！發生了甚麼事？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "沒……沒事……你快把阿爺帶走……"));
        GameTalk.FaceRoleDir(1912, -1, 300);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "什麼沒事！小夥子，剛剛這裡有好大的怪物，若不是這神人相救，我早被那怪物吃了啊！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "你們快走……要是那怪物回頭再來，本神這次可護不了所有人安危－－"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(2307, "此時，怪物的吼聲由遠而近－－"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "可惡！你們退下－－"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "神人，你別說話，這裡交給我！本公子可不能讓這怪物繼續害人！"));

        // The message box is closed, and the player and roles 1912 and 1914 are hidden, before
        // fight 630 starts. They stay hidden until WaitFightOver returns.
        GameTalk.CloseTalkMsg();
        GameTalk.HidePlayer();
        GameTalk.HideRole(1912);
        GameTalk.HideRole(1914);
        yield return StartCoroutine(GameTalk.CallFight(630));
        yield return StartCoroutine(GameTalk.WaitFightOver());
        // Nothing here reads the fight's result, so the scene continues the same way whenever
        // WaitFightOver returns. LockPlayer runs before the player and the two roles are shown
        // again.
        GameTalk.LockPlayer();
        GameTalk.HidePlayer(false);
        GameTalk.HideRole(1912, false);
        GameTalk.HideRole(1914, false);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "呼……呼……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你還好吧？"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "沒事……只是……本神……不能再保護雲襄姑娘了……"));
        GameTalk.FaceRoleDir(1912, 1914, 300);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "保護我孫女兒？你不是想把她拿去獻祭？"));
        GameTalk.FaceRoleDir(1914, 1912, 100);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "獻祭……只是想留下她的說詞……本神在好久好久之前……於一處山澗遇上了她……後來便再也難將她忘懷……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "後來我知道……她想找甚麼賢者之石……便將素袍變成賢者之石模樣，讓她取走……事後要你們賠、要獻祭……不過是個藉口……只是想讓雲襄姑娘待在我身邊……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "我原先打算……以神靈之氣助她長生……好與我長相左右……可如今我元氣大傷……別說助她……連我自己能否撐過都未可知……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "本神的自私……不但讓阿爺遭到危險……連雲襄也不願待在我身邊……本神錯了……阿爺，昔日多有得罪……本神告辭……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（原來事情的原委是這樣……）"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "等一下！"));
        // Role 1913 is placed on map 10001 at the given position between the two fade waits, so
        // the move happens after the first fade completes and before the second one starts.
        GameTalk.CloseTalkMsg();
        yield return StartCoroutine(GameTalk.WaitFadeTime(1, 1));
        GameTalk.ChangeRoleMap(1913, 10001, 0.5f, -48.42f, -33.8f, 124.5f);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0, 1.5f));

        GameTalk.FaceRoleDir(1912, 1913, 300);
        GameTalk.FaceRoleDir(1914, 1913, 100);
        // Every call in these files that turns speaker -1 passes two extra arguments, 5 and 601,
        // which the calls for numbered roles do not.
        GameTalk.FaceRoleDir(-1, 1913, 300, 5, 601);
        GameTalk.FaceRoleDir(1913, 1914, 300);

        yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "還好我沒聽你們的話，自己來了一趟。"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "妳……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "你這神人怎麼回事，說來就來說走就走！先是罵了人家一頓，又再對人家好！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "在人家面前老是不冷不熱的，在人家背後才說方才那些好聽的話！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "不能保護我又怎樣？換我保護你嘛！從今天起，你就在我家接受我跟阿爺的治療，我們會幫你恢復元氣的！秘笈上有很多治病的方法喔！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "……我－－"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "別說話，難聽的話我不聽了，除非你要再說方才那些好聽話，不然，現在起全聽我的！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "乖襄兒，現在是怎麼回事？你們在說甚麼，阿爺怎麼都聽不懂？"));
        GameTalk.FaceRoleDir(-1, 1912, 300, 5, 601);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "老爺爺，就是你孫女替你找來了個神人做孫女婿。"));
        GameTalk.FaceRoleDir(1912, -1, 300);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1912, "真的嗎？那太好了，咱們回鄉去和鄉親們說說去！他們一定羨慕死我了，哈哈！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1913, "嗯嗯～阿望，我們走吧！"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "……等一下。"));
        GameTalk.FaceRoleDir(1914, -1, 100);
        GameTalk.FaceRoleDir(-1, 1914, 300, 5, 601);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "這位公子，感謝你的幫助。如果沒有你，我們無法得到現在這個好結果……這兩份薄禮，請你收下。"));
        
        

        GameTalk.FaceRoleDir(1914, 1913, 100);
        yield return StartCoroutine(GameTalk.WaitTalkMsg(1914, "呵，襄兒，阿爺，我們走吧！"));

        // Between the fades, role 1912 moves to map 2001, and roles 1913 and 1914 are hidden and
        // passed to SetNoCollider before the scene fades back in.
        GameTalk.CloseTalkMsg();
        yield return StartCoroutine(GameTalk.WaitFadeTime(1, 1));
        GameTalk.ChangeRoleMap(1912, 2001, 8.5f, -2.633f, 19.8f, 147.1f);
        GameTalk.HideRole(1913, true);
        GameTalk.HideRole(1914, true);
        GameTalk.SetNoCollider(1913);
        GameTalk.SetNoCollider(1914);
        yield return StartCoroutine(GameTalk.WaitFadeTime(0, 1.5f));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……真是有趣的一群人啊……"));
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "下次路過奄國近郊時，再去探望探望他們吧！"));

        // The quest is finished before flag 4929 is set, and both calls come after the whole
        // ending, fight included.
        GameTalk.FinishQuest(4022);
        GameTalk.FlagON(4929);
        GameTalk.StartTalk(false);
        yield return null;
    }


}
