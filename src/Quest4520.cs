/*
 * Runs quest 4520's dialogue in three stages. The offer ends in a two-way choice that decides
 * whether the quest is taken. The reminder repeats a short exchange, and the report closes the
 * quest. Each stage opens the GameTalk window, yields each line through StartCoroutine so it
 * finishes before the next, and closes the window at the end. Quest state and flags change only at
 * fixed points inside the dialogue, so where those calls sit in the sequence decides what has been
 * recorded if the talk is cut short.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic; 

public class Quest4520 : MonoBehaviour {
    public IEnumerator GiveQuest() {        
        GameTalk.StartTalk( true );             //開啟對話視窗        
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2520,"主子，您可千萬要保重身子啊！瞧您本就纖弱，再這麼不顧著自個兒，可怎麼得了！") );             
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2520,"四爺……他為什麼對我不聞不問了？是啊！我傷得他那樣，他別說見我，只怕連恨都不願意恨我了……") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2520,"主子，依奴婢看來，四爺定是給甚麼事耽擱了。他對您的事一向上心，哪是說丟開就丟開的？") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2520,"要真照妳說的，他怎不來看我？") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2520,"這……唉唷！瞧我糊塗的！咱們現在跟四爺是不同的時空，得找到個喚作「時之刀」的法寶，才能將兩邊的時空連在一塊，您也就能「穿越」回去了。") ); 
        // Both option labels are set before the menu coroutine starts. The chosen id is read only
        // after that coroutine has finished, so it reflects this menu.
        GameTalk.SetTalkSelectText(1, "穿越？那是甚麼？");
        GameTalk.SetTalkSelectText(2, "穿越？能吃嗎？");
        yield return StartCoroutine( GameTalk.ShowTalkSelectMenu("連在一塊？要真照妳說的，這麼一來，我就能見著四爺了？可這天下之大，我得上哪找「時之刀」呢？唉……我又何時才能穿越去見四爺呢？") );                        
        // Expected to be 1 or 2, matching the two labels above. Any other value matches neither
        // branch, so no quest is added, no flag is set, and the window just closes.
        int select = GameTalk.GetTalkSelectID();

        //==對話分歧開始==============================================
        if( select == 1 ) {
            //==接任務=================================================
            GameTalk.AddQuest( 4520 );          
            // AddQuest has already run at the top of this branch, before the first reply, so the
            // quest is recorded even if the exchange below does not finish.
            yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"（她沒事吧？怎麼自己跟自己說話？）妳一個人在那嘰嘰咕咕的說甚麼「穿越」？那是甚麼？") );
            yield return StartCoroutine( GameTalk.WaitTalkMsg(2520 ,"這個「穿越」的意思便是像你這商朝人，一下子回到了夏朝，懂了嗎？") );
            yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"原來這就是穿越，我明白了。") );
            yield return StartCoroutine( GameTalk.WaitTalkMsg(2520 ,"合著你明白了，能不能替我家小主找尋「時之刀」呢？") );
            yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"這個……") );
            yield return StartCoroutine( GameTalk.WaitTalkMsg(2520 ,"您沒見我家小主這個模樣？您忍心不幫她？") );
            yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"好啦！我幫就是了，時之刀是吧？不過我是邊忙正事邊找，說不準哪時候帶來喔。") );
            yield return StartCoroutine( GameTalk.WaitTalkMsg(2520 ,"您願意幫忙就好了，咱們哪還敢催您呢。") );
            yield return StartCoroutine( GameTalk.WaitTalkMsg(2520 ,"主子，這位小哥願意替咱們找「時之刀」啊！") );
            // Flag 18063 is raised only on this branch and 18065 only on the other, so whichever
            // one is set records the option that was picked.
            GameTalk.FlagON(18063);
            yield return StartCoroutine( GameTalk.WaitTalkMsg(2520 ,"多謝公子！馬爾泰若觀有生之年，定不會忘記您大力相助之恩！") );
            yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"喔！用不著客氣，等我找到那個甚麼時之刀，再謝不遲！") );
        } //==對話分歧片段開始===========================================
        else if( select == 2 ) {
            // This branch never calls AddQuest. The only lasting change it makes is flag 18065 at
            // its end.
            yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"（她沒事吧？怎麼自己跟自己說話？）妳一個人在那嘰嘰咕咕的說甚麼「穿越」的，「四爺」的，能幹嘛啊？") );
            yield return StartCoroutine( GameTalk.WaitTalkMsg(2520 ,"這「穿越」的意思便是像你這商朝人，一下子回到了夏朝，懂了嗎？") );
            yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"懂是懂了！可我好好的商朝人，為什麼要回去夏朝？這不對啊！") );
            yield return StartCoroutine( GameTalk.WaitTalkMsg(2520 ,"所以才說是穿越嘛！有時候是為了某種理由……不得已就穿越，這也是有的！") );
            yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"自己的朝代不待，非要搞甚麼穿越！要是每個人都來穿越，那不都亂了套啦！那時之刀好危險啊！ ") );
            yield return StartCoroutine( GameTalk.WaitTalkMsg(2520 ,"您的意思，是不幫我找時之刀了？您不幫這忙……普天之下……我還能找誰援手呢？") );
            GameTalk.FlagON(18065);
        }
        //==對話分歧結束==============================================
        GameTalk.StartTalk( false );            //關閉對話視窗
        yield return null;
    }

    public IEnumerator RunQuest() {
        GameTalk.StartTalk( true );             //開啟對話視窗
        // Makes no quest or flag change, so it can be shown again each time until the report stage
        // takes over.
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2520 ,"我說你找到了時之刀了沒有啊？")      );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"你當那麼好找啊？再等等吧！")      );
        GameTalk.StartTalk( false );            //關閉對話視窗
        yield return null;
    }

    public IEnumerator ReportQuest() {
        GameTalk.StartTalk( true );             //開啟對話視窗 
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"我找到……妳們要的時之刀了。") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2520 ,"太好了！太好了！主子，看來您的心願……這是甚麼？") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"時之刀啊！妳知道，這時之刀要弄到手不容易欸！我可是費了一番心力才弄來的！") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2520 ,"我們要的是切開屏障，穿越時空的「時之刀」，這個……這是贗品！要做甚麼？！") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"欸？「時之刀」也有真假啊？那這還能用嗎？") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2520 ,"難道我今生今世……都見不到四爺了嗎？") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2520 ,"主子！沒的事，您千萬別這樣想！不過話說回來，這小子給我們找了個假的「時之刀」，看來是不能用的。這……我們還賞不賞他呀？") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2520 ,"是咱們沒說清真假，這下子人家都找回來了，我們自然得賞！我左右也沒甚麼能給的，這本「穿越小說」，就送您作個紀念吧。") );
        yield return StartCoroutine( GameTalk.WaitTalkMsg(-1 ,"穿越小說？這上面的字既不是金文又不是篆書，我看不懂啊！喂！能不能換一換？") );        
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2520 ,"失禮得很！咱們也不懂甚麼金文篆書的，我看您就先拿著，以後再作打算吧。") );          
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2520,"主子，您可千萬要保重身子啊！瞧您本就纖弱，再這麼不顧著自個兒，可怎麼得了喔！") );    
        yield return StartCoroutine( GameTalk.WaitTalkMsg(2520 ,"四爺……他為什麼對我不聞不問了？是啊！我傷得他那樣，他別說見我，只怕連恨都不願意恨我了……而我……又沒法子去見他……") );
        // FinishQuest runs after the final line, with no flag raised in this stage.
        GameTalk.FinishQuest( 4520 );
        GameTalk.StartTalk( false );            //關閉對話視窗
        yield return null;
    }    
}
