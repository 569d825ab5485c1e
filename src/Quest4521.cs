/*
 * Plays quest 4521's three dialogue stages through GameTalk coroutines. The offer adds the quest
 * after two lines, the reminder only shows text, and the report finishes the quest. Every line is
 * yielded so it completes before the next, and no stage raises a flag.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic; 

public class Quest4521 : MonoBehaviour {
    public IEnumerator GiveQuest() {
        GameTalk.StartTalk( true );             //開啟對話視窗
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2521 ,"魔頭有個好東西可以給你，但是……當然不能這麼簡單讓你拿到……嘿嘿嘿……天將降大任於斯人也，必先苦其心志。（邪笑）"));
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2521 ,"去把兵工譜上你所能得到的全部裝備蒐集到手後，再來找我吧。") );
        // AddQuest comes after both lines, so the quest is added only once the whole offer has
        // been waited through.
        GameTalk.AddQuest( 4521 );              //接任務
        GameTalk.StartTalk( false );            //關閉對話視窗
        yield return null;
    }

    public IEnumerator RunQuest() {
        GameTalk.StartTalk( true );             //開啟對話視窗
        // Two lines only, with no change to quest state, so this stage can repeat freely.
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2521 ,"遊戲裡，有著魔頭每天鞭打開發組員的辛苦成果，希望玩家能體驗到每個細節。") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2521 ,"例如所有裝備，都經過精心設計……你蒐集到你所能得到的全部了嗎？") );    
        GameTalk.StartTalk( false );            //關閉對話視窗
        yield return null;
    }

    public IEnumerator ReportQuest() {
        GameTalk.StartTalk( true );             //開啟對話視窗
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2521 ,"喔？看來你在遊戲中相當努力嘛。")   );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2521 ,"對於努力不懈的人，我非常敬重！這把劍，最適合這樣的人才擁有了。")   );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"這……難不成就是「軒轅劍」？")   );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2521 ,"嗯嗯，很好，繼續加油，接下來你的歷程一定會更加精彩。")   );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"感謝！")   );
        // FinishQuest runs only after the last reply's coroutine has ended.
        GameTalk.FinishQuest( 4521 );           //完成任務
        GameTalk.StartTalk( false );            //關閉對話視窗
        yield return null;
    }    
}
