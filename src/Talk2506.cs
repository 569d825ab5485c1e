/*
 * Plays one dialogue topic for speaker 2506 on each DoTalk call, going through nine topics in a
 * fixed order and then choosing among them at random. Flags 18133 to 18141 record progress: each
 * branch turns on its own flag before its topic plays, so the next call lands on the next branch.
 * The topic coroutines only queue messages through GameTalk.WaitTalkMsg. DoTalk runs them inside
 * StartTalk(true) and StartTalk(false). DoRangeTalk does nothing beyond waiting one frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Talk2506 : 	MonoBehaviour
{	// 呀嘿呀嘿

	/// <summary>
	/// Branches are tested top to bottom, and each one needs the previous flag on and its own flag
	/// off, so the earliest flag that is still off always wins. For example, with 18133 and 18134
	/// on and 18135 off, the third branch turns 18135 on and plays TalkPikachuDesigner.
	/// </summary>
	public IEnumerator DoTalk(){ 
		// Opens the talk state, which stays open until whichever topic was chosen has finished.
		GameTalk.StartTalk(true);
		
		// First visit: 18133 is off, so it is turned on and the first topic plays.
		if(GameTalk.GetFlag(18133) == false){

			if(GameTalk.GetFlag(18133) == false){
				// The flag is set before the topic starts, so the topic counts as seen as soon as
				// it begins.
				GameTalk.FlagON(18133);}
			
			// yield return StartCoroutine makes DoTalk wait until every line of the topic has been
			// shown.
			yield return StartCoroutine(TalkCharacterDesign());}
		
		else if(GameTalk.GetFlag(18133) == true && GameTalk.GetFlag(18134) == false){
			
			if(GameTalk.GetFlag(18134) == false){
				GameTalk.FlagON(18134);}
			
			yield return StartCoroutine(TalkBrokenObjects());}
		
		else if(GameTalk.GetFlag(18134) == true && GameTalk.GetFlag(18135) == false){
			
			if(GameTalk.GetFlag(18135) == false){
				GameTalk.FlagON(18135);}
			
			yield return StartCoroutine(TalkPikachuDesigner());}
		
		else if(GameTalk.GetFlag(18135) == true && GameTalk.GetFlag(18136) == false){
			
			if(GameTalk.GetFlag(18136) == false){
				GameTalk.FlagON(18136);}
			
			yield return StartCoroutine(TalkCharacterRedesign());}
		
		else if(GameTalk.GetFlag(18136) == true && GameTalk.GetFlag(18137) == false){
			
			if(GameTalk.GetFlag(18137) == false){
				GameTalk.FlagON(18137);}
			
			yield return StartCoroutine(TalkCuteMark());}
		
		else if(GameTalk.GetFlag(18137) == true && GameTalk.GetFlag(18138) == false){
			
			if(GameTalk.GetFlag(18138) == false){
				GameTalk.FlagON(18138);}
			
			yield return StartCoroutine(TalkMountainTrees());}
		
		else if(GameTalk.GetFlag(18138) == true && GameTalk.GetFlag(18139) == false){
			
			if(GameTalk.GetFlag(18139) == false){
				GameTalk.FlagON(18139);}
			
			yield return StartCoroutine(TalkMarketStalls());}
		
		else if(GameTalk.GetFlag(18139) == true && GameTalk.GetFlag(18140) == false){
			
			if(GameTalk.GetFlag(18140) == false){
				GameTalk.FlagON(18140);}
			
			yield return StartCoroutine(TalkPondHome());}
		
		else if(GameTalk.GetFlag(18140) == true && GameTalk.GetFlag(18141) == false){
			
			if(GameTalk.GetFlag(18141) == false){
				GameTalk.FlagON(18141);}
			
			yield return StartCoroutine(TalkRooftopLotus());}
		
		else {
			// Reached only when all nine flags are on, so every later visit picks a topic at
			// random. Picks 1 to 8 map to the first eight topics, and any other value falls
			// through to TalkRooftopLotus.
			int pick = GameTalk.Rand(1,10);

			if(pick==1){yield return StartCoroutine(TalkCharacterDesign());}
			else if(pick==2){yield return StartCoroutine(TalkBrokenObjects());}
			else if(pick==3){yield return StartCoroutine(TalkPikachuDesigner());}
			else if(pick==4){yield return StartCoroutine(TalkCharacterRedesign());}
			else if(pick==5){yield return StartCoroutine(TalkCuteMark());}
			else if(pick==6){yield return StartCoroutine(TalkMountainTrees());}
			else if(pick==7){yield return StartCoroutine(TalkMarketStalls());}
			else if(pick==8){yield return StartCoroutine(TalkPondHome());}
			else 		  {yield return StartCoroutine(TalkRooftopLotus());}}

		// Must run after the topic coroutine returns, to close the talk state opened at the start.
		GameTalk.StartTalk(false);

		yield return null;
	}
//-------------------------------------------------------

	public IEnumerator TalkCharacterDesign(){								// 關於#蓉#霜的人設

		// Lines alternate between id 2506 and id -1, the two sides of every exchange in this file.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "雖然如此，但話說後來看#蓉#霜的人設還是被萌到了一下。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "一開始只看故事真的覺得她沒什麼存在感。"));

	}
//-------------------------------------------------------

	public IEnumerator TalkBrokenObjects(){								// 自己破壞遊戲地圖物件的故事

		// Second topic, reached once 18133 is on and 18134 is off.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "說到#蓉#霜，你們一路上是不是破壞了不少東西？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "全靠她我們才能得到不少東西呢。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "其實那些被她打壞的東西，都是我預先破壞好的了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "還有射箭機關的箭也是都我射的。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你在胡說什麼？"));


	}
//-------------------------------------------------------

	public IEnumerator TalkPikachuDesigner(){								// 西田敦子的故事

		// Third topic, played when 18134 is on and 18135 is off.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "你知道我之前有跟西田敦子老師合作過嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "真怪的名字，他是誰啊？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "你不知道嗎？她就是設計皮卡丘的人呀！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "皮卡丘……那又是什麼東西？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "呃……就是一隻用來賣萌的寵物，跟你的琥珀性質滿像的。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "難道你也擁有鬼神之力，竟然可以看見琥珀！？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "重點不在這裡啦……"));
	}

//-------------------------------------------------------
	
	public IEnumerator TalkCharacterRedesign(){								// 角色被微整型的故事
		
		// Fourth topic, gated by 18135 on and 18136 off.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "其實你們五個人，之前都不是長這個樣子的。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那當然，長大了面相都會改變。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "你不懂的啦，常常誰又有意見，你們就會被微整型。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "誰那麼大膽敢做這種事！？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "還有一陣子你們的額頭都變得很高呢。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "……"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "改到我還有點慶幸自己不是角色組的。"));
	}
//-------------------------------------------------------
	
	public IEnumerator TalkCuteMark(){								// 攻略人物的標誌
		
		// Fifth topic, and the only one where the -1 side opens the exchange and only two lines
		// are shown.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "為什麼你會有可愛標誌啊？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "為什麼你會知道什麼是可愛標誌？？？"));
	
	}
//-------------------------------------------------------
	
	public IEnumerator TalkMountainTrees(){								// 關於象之地形變化
		
		// Sixth topic, gated by 18137 on and 18138 off.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "話說之前的太山上面，樹木非常茂密。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "是後來被砍伐掉了嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "不是，是因為那些樹會讓你走路變慢所以拿掉了。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "跟我有什麼關係！？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "關係可大了！"));

	}
//-------------------------------------------------------
	
	public IEnumerator TalkMarketStalls(){								// 關於購買道具無法購買的原因
		
		// Seventh topic, played when 18138 is on and 18139 is off.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你知道為什麼我都買不到攤子上面擺的東西嗎？我好想買些魚跟水果。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "那些魚切開晾在那邊那麼久了你也敢買？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "可是看起來挺新鮮的呀。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "那是沒時間做壞掉的貼圖……"));
	}
//-------------------------------------------------------
	
	public IEnumerator TalkPondHome(){								// 關於家裡的水塘
		
		// Eighth topic and the longest, at eight lines, reached when 18139 is on and 18140 is off.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "聽說你們家變成了水塘？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "都是那些可惡的周人！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "先不管這個，你知道那些泥巴是從天臺密林搬過去的嗎？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "那些周人幹嘛那麼無聊費工？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "其實是我的同事搬的。"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "哼！"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "你怎麼沒說是助紂為虐？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "不准說我們先帝的壞話！"));
	}
//-------------------------------------------------------
	
	public IEnumerator TalkRooftopLotus(){								// 關於荷花
		
		// Ninth and last fixed topic. After it sets 18141, every call goes to the random branch.
		yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "城裡為什麼有些荷花會長在屋頂上？"));
		yield return StartCoroutine(GameTalk.WaitTalkMsg(2506, "我也不知道……"));
	}
//-------------------------------------------------------


	public IEnumerator DoRangeTalk(){
		// Yields a single frame and returns. No range dialogue is defined for this speaker.
		yield return null;
	}
	
}
