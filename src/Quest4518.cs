/*
 * Plays the three dialogue stages of quest 4518 as Unity coroutines: the offer, a reminder while
 * the quest is open, and the hand-in. Each stage follows the same steps. It opens the GameTalk
 * window and yields every line through StartCoroutine, so a line finishes before the next one
 * starts. It then changes quest state or flags and closes the window. These methods return
 * IEnumerator, so they only run when started as coroutines; calling them directly does nothing.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic; 

public class Quest4518 : MonoBehaviour {
    public IEnumerator GiveQuest() {
        GameTalk.StartTalk( true );             //開啟對話視窗
        // Lines alternate between the arguments 2518 and -1. AddQuest runs before the last line
        // and FlagON 18057 runs after it, so both are set by the time the window closes.
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2518 ,"你有發現只要是哥哥都註定要領便當嗎？但是聽說在遙遠的西方眾神世界裡，有一對非常相親相愛的兄弟……") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"領便當是什麼？") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2518 ,"閉嘴！不要打斷我！有人以祂們的模樣製成了批逼西，而且限量只有50組。") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"批逼西？") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2518 ,"你不要管批逼西是什麼，總之去給我弄一組來。") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"這……") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2518 ,"好了，我很忙的，除非你拿批逼西來，不然我不跟你說話。") );        
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"等一下，別人都有其他選項，為什麼就你沒有？") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2518 ,"嗯？因為我不想給，好了，別浪費時間，沒了你就完了。") );        
        GameTalk.AddQuest( 4518 );              //接任務
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"啥……這麼突然？") );      
        GameTalk.FlagON( 18057 );               //開啟任務旗標
        GameTalk.StartTalk( false );            //關閉對話視窗
        // Yielding null keeps the coroutine alive for one more frame after the window closes.
        yield return null;
    }

    public IEnumerator RunQuest() {
        GameTalk.StartTalk( true );             //開啟對話視窗
        // Shows one line and changes no quest state or flag, so this stage can be replayed any
        // number of times.
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2518 ,"什麼？獎勵？等你把批逼西拿到我面前，我再考慮要不要給你獎勵（挖鼻)。") );     
        GameTalk.StartTalk( false );            //關閉對話視窗
        yield return null;
    }

    public IEnumerator ReportQuest() {
        GameTalk.StartTalk( true );             //開啟對話視窗
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2518 ,"幹得不錯嘛～我還以為你只是個○二的男主角而已，不錯不錯～")      );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"哈哈，過獎了！（不過什麼是○二？）")          );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2518 ,"好了……接下來，你覺得女僕飲料店好，還是執事雞排店好？")           );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"啊？那是什麼？")                 );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2518 ,"我兩個都喜歡，所以這兩隻就擺在我店裡當門神吧！")               );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"（原來是裝飾品啊……）")                 );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2518 ,"我看你跟#迦#蘭多滿符合我店裡的主題的，如何？要不要來我店裡工作？包你成為紅牌！")       );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"呃……不、不用了，那我先走了，有找到真是太好了。")      );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2518 ,"等等，謝禮拿去，不用太感激我。")       );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"（該感激的是我嗎……？）")                 );
        // Flag 18058 is raised before FinishQuest 4518. Both run only after every line above has
        // been waited through.
        GameTalk.FlagON(18058);                 //開啟任務旗標
        GameTalk.FinishQuest( 4518 );           //完成任務
        GameTalk.StartTalk( false );            //關閉對話視窗
        yield return null;
    }    
}
