/*
 * Holds per-NPC dialogue scripts as Unity MonoBehaviours, and every class exposes a DoTalk
 * coroutine and a DoRangeTalk coroutine that does nothing. DoTalk brackets its scene between
 * GameTalk.StartTalk(true) and StartTalk(false) and plays lines through GameTalk.WaitTalkMsg. Each
 * line is awaited with StartCoroutine, so lines appear strictly in order and the closing call runs
 * only after the last one. Most classes pick which lines to play from GameTalk flags, and one also
 * checks a quest; a few branches set a flag so their scene is not chosen again. Some scenes turn
 * roles toward each other with FaceRoleDir, and some save a facing with GetRoleDir and write it
 * back afterward.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk601 : MonoBehaviour {
	/// <summary>
	/// Reads the talking NPC's id and facing, plays one line, then turns the NPC back to the facing
	/// it had before the line.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// Id and facing are read after StartTalk(true) but before the message, so the restore
		// below returns the NPC to this pre-message direction.
		int ID = GameTalk.GetNpcID();
		float npcdir = GameTalk.GetRoleDir(ID);
		// Yielding the started coroutine suspends DoTalk until the message finishes, so the facing
		// restore cannot run while the line is still showing.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(601, "此乃王宮，請勿喧嘩。"));
		
		// The speed is set before SetRoleDir so that the restoring turn uses it; the same value is
		// used before every SetRoleDir call in this document.
		GameTalk.SetRoleDirSpeed(300);
		GameTalk.SetRoleDir(ID, npcdir, 0, 0);
	
		// Pairs with StartTalk(true) above; DoTalk has no early exit, so this closing call is
		// always reached once the message completes.
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	/// <summary>
	/// Yields once and ends, leaving range-triggered talk without any effect for this NPC.
	/// </summary>
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}

public class Talk602 : MonoBehaviour {
	/// <summary>
	/// Same save, speak and restore sequence as Talk601, with a different line and message number.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		int ID = GameTalk.GetNpcID();
		float npcdir = GameTalk.GetRoleDir(ID);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(602, "面見國君，請小心應對，切不可失禮。"));
		
		GameTalk.SetRoleDirSpeed(300);
		GameTalk.SetRoleDir(ID, npcdir, 0, 0);
	
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}

public class Talk603 : MonoBehaviour {
	/// <summary>
	/// Same save, speak and restore sequence as Talk601, with a different line and message number.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		int ID = GameTalk.GetNpcID();
		float npcdir = GameTalk.GetRoleDir(ID);
		yield return StartCoroutine(GameTalk.WaitTalkMsg(603, "面見國君，切勿失禮。"));
		
		GameTalk.SetRoleDirSpeed(300);
		GameTalk.SetRoleDir(ID, npcdir, 0, 0);
	
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}

public class Talk604 : MonoBehaviour {
	/// <summary>
	/// Picks one of five scenes from flags 18091, 18093, 18096, 18524 and quest 4525, testing them
	/// top to bottom so the first match wins. Unlike Talk601 it does not save or restore any
	/// facing.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		// The first scene plays only while 18091 is unset, and it sets that flag itself, so it
		// plays once.
		if( !GameTalk.GetFlag(18091) ){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(604, "心如天色常凝碧，身若飛橋凌虛空……"));
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳是誰？妳怎麼會在這裡？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(604, "我是雨虹，這是我住的地方。那你呢……為甚麼會來這裡？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我叫#鳳#天凌，是小羅說要讓我體會水墨之美，把我送來這裡的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(604, "原來是他，這就難怪了……這裡是他造的，他要送人來，我也擋不住。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(604, "你慢慢逛吧，看夠了就回去，我不招呼你了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（唔，這姑娘……不曉得跟小羅是甚麼關係？）"));
			// The flag is turned on only after all seven lines have been awaited, so the next talk
			// reaches a later branch.
			GameTalk.FlagON(18091);
		}else if( GameTalk.GetFlag(18091) && !GameTalk.GetFlag(18093) ){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(604, "你慢慢逛吧，看夠了就回去，我不招呼你了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(604, "心如天色常凝碧，身若飛橋凌虛空……"));
		}else if( GameTalk.HasQuest(4525) && !GameTalk.GetFlag(18524) ){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(604, "喔，你是上次那個……"));
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "雨虹姑娘，我是#鳳#天凌，來幫小羅傳話。他想知道，在妳心中是把他……當成甚麼樣的人呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(604, "原來如此……他想知道這件事……這倒是時候了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(604, "請你轉告小羅，他是個好人，我會把他當成永遠的好朋友。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我明白了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(604, "終於把話說清楚了……但為什麼……我沒有鬆口氣的感覺呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(604, "……你請自便，我不招呼你了。"));
			// Once 18524 is set, this scene is skipped even while quest 4525 is still held.
			GameTalk.FlagON(18524);
		}else if( !GameTalk.GetFlag(18096) ){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(604, "又是你？"));
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "雨虹姑娘，我可以再問妳一件事嗎？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(604, "請問。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "妳為什麼不喜歡小羅？我想知道原因。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(604, "事到如今，說這些有什麼用……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(604, "小羅很好，但我……唉，若不是帶我來青嵐畫坊的那人，他身旁紅衣女子太兇，我爭不過，我才不會……唉……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那個人是誰？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(604, "我不想再提了。"));
			GameTalk.FlagON(18096);
		}else{
			yield return StartCoroutine(GameTalk.WaitTalkMsg(604, "……心如天色常凝碧，身若飛橋凌虛空……"));
		}
	
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}

//605
public class Talk605 : MonoBehaviour {
	/// <summary>
	/// Chooses one of three scenes from flags 1151, 1201 and 1451. The first test wins, so with
	/// 1151 unset the first scene plays whatever the other flags hold. With 1201 and 1451 both set
	/// (and 1151 set), no branch matches and the talk opens and closes without any line. None of
	/// these flags are changed here.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if( !GameTalk.GetFlag(1151) ){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(605, "這菜看起來倒挺新鮮的，只是妳阿父挑嘴得緊，弄得我都不知該買甚麼好啊！"));
			// Turns role 607 toward 605 before 607 speaks; the turn is not undone afterward,
			// unlike the restore in Talk601.
			GameTalk.FaceRoleDir(607, 605, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(607, "那好辦啊！阿娘，您買我愛吃的就好啦！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(605, "妳想得倒美，到時妳阿父見了，又要說我把妳寵壞啦！"));
		}else if( GameTalk.GetFlag(1151) && !GameTalk.GetFlag(1201)){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(605, "果果啊，妳阿父嘴裡生了口瘡，我們該買甚麼給他吃才好？"));
			GameTalk.FaceRoleDir(607, 605, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(607, "買冬瓜好不好？一煮就爛，阿父也容易吃。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(605, "對啊，這挺合適，妳倒精乖，不枉了阿父疼妳。"));
		}else if( GameTalk.GetFlag(1201) && !GameTalk.GetFlag(1451) ){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(605, "果果啊，妳今兒個想吃甚麼？阿娘給妳買好不好？"));
			GameTalk.FaceRoleDir(607, 605, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(607, "好啊！我想吃白菜跟大蔥……咦？您不怕阿父說您把我寵壞啦？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(605, "這是他特別交代的，之前我們不是買冬瓜回去嗎？妳阿父吃得高興，後來知道是妳的主意，心裡可樂的……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(605, "所以啊，今兒個妳要吃甚麼都行，妳阿父說都給妳買！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(607, "咦？真的嗎！那……我要白菜、大蔥、桃子、魚……"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}

//606
public class Talk606 : MonoBehaviour {
	/// <summary>
	/// Uses the same three-stage test on 1151, 1201 and 1451 as Talk605, with no turning. Both
	/// lines in each stage come from message numbers 608 and 606.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if( !GameTalk.GetFlag(1151) ){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(608, "阿娘，妳看我！妳看我！！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(606, "唉唷！妳怎麼弄得髒兮兮的？快停手！"));
		}else if( GameTalk.GetFlag(1151) && !GameTalk.GetFlag(1201)){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(608, "米米啊，妳別每回來都玩泥巴好不好？累得我都得洗妳的髒衣服！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(606, "阿娘，我現在玩泥巴技術變好了！妳看我的衣服現在都不怎麼髒了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(608, "話是不錯，但每回妳在一旁玩泥巴，我哪還有心思買菜哪？！"));
		}else if( GameTalk.GetFlag(1201) && !GameTalk.GetFlag(1451) ){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(608, "阿娘，阿娘，妳看這魚，好大喔！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(606, "嗯，米米想吃魚是不是？看在妳今天沒玩泥巴，我就買魚回去煮給妳吃。"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}

//607
public class Talk607 : MonoBehaviour {
	/// <summary>
	/// Uses the same three-stage flag test as Talk605. Only the third stage turns roles and brings
	/// a third speaker, 513, into the exchange.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if( !GameTalk.GetFlag(1151) ){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(607, "我最喜歡跟阿娘來買菜了！阿娘嘴上不說，可都會買我愛吃的東西。"));
		}else if( GameTalk.GetFlag(1151) && !GameTalk.GetFlag(1201)){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(607, "每次跟阿娘來買菜，菜攤的哥哥都會給我些好吃的東西！"));
		}else if( GameTalk.GetFlag(1201) && !GameTalk.GetFlag(1451) ){
			GameTalk.FaceRoleDir(607, 605, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(607, "阿娘，我想吃桃子……"));
			// Role 513 is turned toward 607 before it answers, and neither turn in this stage is
			// reversed.
			GameTalk.FaceRoleDir(513, 607, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "果果乖，別吵妳阿娘，等哥哥收攤了，再給妳吃沙棠果。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(605, "小夏，不用啦，果果嘴饞得很，你別依著她。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(513, "不要緊的，反正那些沙棠果早摔爛了，也賣不出去。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(605, "……"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}

//608
public class Talk608 : MonoBehaviour {
	/// <summary>
	/// Uses the same three-stage flag test as Talk605, with two lines per stage and no turning.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if( !GameTalk.GetFlag(1151) ){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(608, "阿娘！妳看白菜好大喔，我們買一顆回去好不好？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(606, "唉唷！看看妳滿手的泥！別把菜給摸髒了。"));
		}else if( GameTalk.GetFlag(1151) && !GameTalk.GetFlag(1201)){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(608, "阿娘，我肚子餓了，我要吃飯了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(606, "妳讓我挑完菜，我才能回去弄給妳吃啊！妳越吵我，我們可就越晚回去了。"));
		}else if( GameTalk.GetFlag(1201) && !GameTalk.GetFlag(1451) ){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(608, "阿娘，我今天想吃燒魚、煮白菜、煮冬瓜，還有煮青菜。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(606, "妳當我是旅店的廚娘啊？別說了，我煮甚麼妳就吃甚麼！"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}

//609
public class Talk609 : MonoBehaviour {
	/// <summary>
	/// Uses the same three-stage flag test as Talk605; the later stages add a second, quieter line
	/// from the same speaker.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if( !GameTalk.GetFlag(1151) ){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(609, "新鮮的蔬菜唷！今早上現摘的唷！"));
		}else if( GameTalk.GetFlag(1151) && !GameTalk.GetFlag(1201)){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(609, "嚐嚐這白菜喔！太山上種的！鮮甜好吃的唷！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(609, "（輕聲）唉……腰腿骨吃不消了……我還能喊多久呢……"));
		}else if( GameTalk.GetFlag(1201) && !GameTalk.GetFlag(1451) ){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(609, "來啊！快來看啊！新鮮的蔥段，買回去配麵皮最好吃了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(609, "（輕聲）唉……腰腿骨吃不消了……再過一陣……只怕我不能出來擺攤了……"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}

//610
public class Talk610 : MonoBehaviour {
	/// <summary>
	/// Uses a longer chain of five stages on flags 1601, 1802, 1953 and 2051. Tests run in order,
	/// so a flag set without the one before it is ignored. Trace: with 1601 unset and 2051 set, the
	/// first test already matches and plays the first line. The last stage needs only 2051.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if( !GameTalk.GetFlag(1601) ){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "看看白菜上的露水喔！今兒早上才摘下的唷！"));
		}else if( GameTalk.GetFlag(1601) && !GameTalk.GetFlag(1802)){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "好吃的沙棠果啊！東海濱上種的，又甜又好吃喔！"));
		}else if( GameTalk.GetFlag(1802) && !GameTalk.GetFlag(1953) ){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "看看這冬瓜，買回去放在鼎哩，不一會就熟了，軟嫩好吃的呢！"));
		}else if( GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2051) ){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "這魚是昨夜裡抓的，今早上還是活的，快買回去嚐嚐鮮喔！"));
		}else if( GameTalk.GetFlag(2051) ){
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "來啊！異國進來的芭蕉喔，又香又甜又好吃喔！"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}

//611
public class Talk611 : MonoBehaviour {
	/// <summary>
	/// Uses the same five-stage chain as Talk610, with each stage turning the speakers toward one
	/// another before they talk. Only the second and fourth stages save a facing and put it back;
	/// the other stages leave the roles turned.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if( !GameTalk.GetFlag(1601) ){
			GameTalk.FaceRoleDir(611, 616, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(611, "竹采妹妹，妳可是賣菜累著了？我看妳清瘦了不少……"));
			GameTalk.FaceRoleDir(616, 611, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "沒的事，我就是趕早送菜過來，給日頭曬得黑，看起來瘦了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(611, "那就好。妳瞧瞧我買這些菜，算我多少啊？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "既然是茶花姊開口，我們怎會跟妳多拿呢？連上次的一共收一銅貝就好。"));
		}else if( GameTalk.GetFlag(1601) && !GameTalk.GetFlag(1802)){
			// Role 610's facing is saved before 611 and 610 turn toward each other, so it can be
			// restored once 610 has answered.
			float npcdir1 = GameTalk.GetRoleDir(610);
			GameTalk.FaceRoleDir(611, 610, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(611, "晴采妹子，妳有筍子沒有？"));
			GameTalk.FaceRoleDir(610, 611, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "筍子有是有，不過不當時，不會好吃的，茶花姊看點別的吧？"));
			GameTalk.SetRoleDirSpeed(300);
			// Restores 610 before 611 turns to role 615, so 610 goes back to its earlier direction
			// while the talk moves on.
			GameTalk.SetRoleDir(610, npcdir1, 0, 0);
			GameTalk.FaceRoleDir(611, 615, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(611, "好吧，燕采妹妹，我聽說妳家白菜是今天現摘，這可是真的？"));
			GameTalk.FaceRoleDir(615, 611, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(615, "當然是真的，妳買一棵回去，加點鹽滷，包管又鮮又甜。"));
		}else if( GameTalk.GetFlag(1802) && !GameTalk.GetFlag(1953) ){
			GameTalk.FaceRoleDir(611, 615, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(611, "燕采妹子，妳給我挑點蒜苗、蔥段，再來點桃子。"));
			GameTalk.FaceRoleDir(615, 611, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(615, "好的，好的，妳等會兒，我回頭就拿給妳。"));
			GameTalk.FaceRoleDir(613, 615, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(613, "燕采姊姊，我要吃魚，妳算我……便宜一點？"));
			GameTalk.FaceRoleDir(615, 613, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(615, "好，澄澄乖，燕采姊姊挑塊大的給妳喔。"));
		}else if( GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2051) ){
			// Saves role 616's facing before it is turned toward 611 and then toward 613.
			float npcdir2 = GameTalk.GetRoleDir(616);
			GameTalk.FaceRoleDir(611, 616, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(611, "竹采妹子，妳給我挑顆白菜。"));
			GameTalk.FaceRoleDir(616, 611, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "好，這棵妳看看怎麼樣？"));
			GameTalk.FaceRoleDir(613, 616, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(613, "竹采姊姊，我阿娘說她買白菜了，讓妳送兩把蔥段配著。"));
			GameTalk.FaceRoleDir(616, 613, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "好，澄澄乖，竹采姊姊一會就給蔥喔。"));
			GameTalk.SetRoleDirSpeed(300);
			// 616 is turned back to its saved facing before its last line, so that line is spoken
			// with its original facing rather than toward the other speakers.
			GameTalk.SetRoleDir(616, npcdir2, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(616, "（嘀咕）老教孩子跟我們要東西，真是！"));
		}else if( GameTalk.GetFlag(2051) ){
			GameTalk.FaceRoleDir(611, 610, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(611, "晴采妹子，妳給我挑點青菜、蔥段，再來點桃子。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(611, "我聽說妳跟小夏……可是真的？"));
			GameTalk.FaceRoleDir(610, 611, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "嗯？對了，茶花姊，我這有新鮮的魚塊喔！買回去作炙魚，再好不過了！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(613, "阿娘，我想吃炙魚！"));
			GameTalk.FaceRoleDir(611, 613, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(611, "魚啊？嗯，好啦，等會我就買！"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}

//612
public class Talk612 : MonoBehaviour {
	/// <summary>
	/// Uses the same five-stage chain as Talk610; role 610 is turned toward 612 and left that way.
	/// </summary>
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk(true);
		if( !GameTalk.GetFlag(1601) ){
			GameTalk.FaceRoleDir(610, 612, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "雙姊，今兒個想買甚麼菜哪？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(612, "妳給我挑幾個白菜跟桃子吧，昨晚上大寶吵著要吃桃子，鬧得可兇了！"));
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(612, "對啦，怎麼今天是妳們姊妹出來？翠嬸呢？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "阿娘摔了腿，這幾日在家裡休養呢！雙姊，妳要的桃子跟白菜，小的這個桃兒我送妳！"));
		}else if( GameTalk.GetFlag(1601) && !GameTalk.GetFlag(1802)){
			GameTalk.FaceRoleDir(610, 612, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "雙姊，今兒個想買甚麼菜哪？白菜是剛採的，可好吃了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(612, "這白菜上有露水喔？看來真是今兒早上才摘下的哪！"));
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(612, "這白菜我要了，再給我點蔥蒜。晴采啊，我買了這麼多，妳算便宜點吧？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "那是當然，雙姊可是老主顧了。"));
		}else if( GameTalk.GetFlag(1802) && !GameTalk.GetFlag(1953) ){
			GameTalk.FaceRoleDir(610, 612, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "雙姊，今兒個想買甚麼菜哪？有新鮮的魚塊，可好吃了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(612, "都切成幾段了，新鮮不新鮮就難說了……"));
			
			yield return StartCoroutine(GameTalk.WaitTalkMsg(612, "要不這樣吧，魚我要了，再給我幾把青菜。晴采啊，我買了這麼多，妳……？"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "雙姊這樣說可見外了，我哪次沒算妳便宜呢。"));
		}else if( GameTalk.GetFlag(1953) && !GameTalk.GetFlag(2051) ){
			GameTalk.FaceRoleDir(610, 612, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "雙姊，今兒個想買甚麼菜哪？有異國進來的芭蕉，可好吃了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(612, "嗯，這芭蕉可不知運了幾天了？能吃嗎？還是別買的好！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "雙姊，妳不知道這芭蕉就是要放幾天好，眼下正是好吃的時候。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(612, "喔？那我就來嚐嚐鮮！晴采啊，妳……"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "雙姊，別砍價了，我再送妳顆白菜，我也好收攤。"));
		}else if( GameTalk.GetFlag(2051) ){
			// In this stage 612 speaks first and 610 is turned toward it only afterward, unlike
			// the earlier stages where the turn comes before any line.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(612, "看看這沙棠果啊！都不知道摔了幾次了？還能吃嗎？"));
			GameTalk.FaceRoleDir(610, 612, 300, 0, 0);
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "雙姊，這話可得小聲點說，別害得小夏他們作不成生意。便是除了沙棠果，他們那兒的菜，也是挺新鮮的。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(612, "我當妳跟他們搶生意的！居然替小夏說話了？這可有趣。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(610, "雙姊，都是賣菜，有甚麼好搶生意的？妳別取笑我了。"));
		}
		GameTalk.StartTalk(false);
		yield return null;
	}
	
	/// <summary>
	/// Like every DoRangeTalk here, it yields once and ends without any effect.
	/// </summary>
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
