/*
 * Plays the exchange between gate guards 528 and 529 and the -1 speaker, chosen by a chain of
 * story flags. DoTalk saves both guards' facing, walks the flag checks in order and takes the
 * first one that matches. It turns the guards with FaceRoleDir while lines play, and in several
 * branches restores the saved facing at the end. Flag 4033 is both read and set here, so what the
 * guards say can depend on an earlier visit. The whole talk sits between StartTalk(true) and
 * StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class Talk528 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk( true );
		do{
			// These are read before any turn, so they hold the pre-talk facing that the restore
			// steps put back; reading them later would capture the turned direction.
			float npcdir1=GameTalk.GetRoleDir(528);
			float npcdir2=GameTalk.GetRoleDir(529);
//--依旗標
if (GameTalk.GetFlag( 1051 ) == false)//3-4祭太廟
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "早啊，兩位。" ));
   // Both guards turn toward the -1 speaker after its greeting and before 528 answers, so they
   // face it while replying.
   GameTalk.FaceRoleDir( 528, -1, 300, 0, 0 );
   GameTalk.FaceRoleDir( 529, -1, 300, 0, 0 );
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 528, "早，#鳳公子。聽說祭典要開始了，您可要參加？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "是，我一家都要出席。" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 528, "真好哪，好想也參加一次祭典看看……" ));
   // Only 529 turns to 528 here; 528 keeps facing the -1 speaker for the rest of the exchange.
   GameTalk.FaceRoleDir( 529, 528, 300, 0, 0 );
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 529, "老哥，我們就好好守著城門吧，這責任也是很重大哪！" ));
//直接面向起始
GameTalk.SetRoleDirSpeed(300);
GameTalk.SetRoleDir( 528, npcdir1, 0, 0 );
GameTalk.SetRoleDirSpeed(300);
GameTalk.SetRoleDir( 529, npcdir2, 0, 0 );
}

			else if (GameTalk.GetFlag( 1051) && GameTalk.GetFlag( 1151 )==false)//5-6鳳
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "你們今日也這麼精神抖擻哪。" ));
   GameTalk.FaceRoleDir( 528, -1, 300, 0, 0 );
   GameTalk.FaceRoleDir( 529, -1, 300, 0, 0 );
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 528, "託您的福，#鳳公子。近日看鳳大夫跟您兄弟出城，可是為了上太山去？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "不錯，我去見我師父了。" ));
   GameTalk.FaceRoleDir( 529, 528, 300, 0, 0 );
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 529, "老哥，人家#鳳公子做什麼不與咱們相干，你別問東問西的了。" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "反正我出城還能去哪？不都是去太山嗎？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 529, "是，您說得是。" ));
//直接面向起始
GameTalk.SetRoleDirSpeed(300);
GameTalk.SetRoleDir( 528, npcdir1, 0, 0 );
GameTalk.SetRoleDirSpeed(300);
GameTalk.SetRoleDir( 529, npcdir2, 0, 0 );
}
		else if (GameTalk.GetFlag( 1151 )&& GameTalk.GetFlag( 1201 )==false)//7-8周兵
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "許久不見啊。" ));
   GameTalk.FaceRoleDir( 528, -1, 300, 0, 0 );
   GameTalk.FaceRoleDir( 529, -1, 300, 0, 0 );
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 528, "#鳳公子，聽說在奄國四處亂竄的周人，是您收拾的？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "那沒甚麼，我不過看他們……嗯，隨意踏壞莊稼，便出手教訓他們。" ));
   GameTalk.FaceRoleDir( 529, 528, 300, 0, 0 );
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 529, "老哥，人家#鳳公子是英雄出少年，為了保護農民莊稼而奮戰，不愧是鳳大夫家的子弟啊！" ));
//直接面向起始
GameTalk.SetRoleDirSpeed(300);
GameTalk.SetRoleDir( 528, npcdir1, 0, 0 );
GameTalk.SetRoleDirSpeed(300);
GameTalk.SetRoleDir( 529, npcdir2, 0, 0 );
}
			else if (GameTalk.GetFlag( 1201 )&& GameTalk.GetFlag( 1451 )==false)//9-12黑市
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "你們好好守著城門啊，改日見了。" ));
   GameTalk.FaceRoleDir( 528, -1, 300, 0, 0 );
   GameTalk.FaceRoleDir( 529, -1, 300, 0, 0 );
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 528, "#鳳公子，聽您這麼說，敢情是要出遠門？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "嗯……我阿父有些事要我去辦。" ));
   GameTalk.FaceRoleDir( 529, 528, 300, 0, 0 );
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 529, "老哥，你老問人家#鳳公子作甚麼？那是鳳大夫的事，我們不該多問啊！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 528, "也是，#鳳公子您別見怪，小的不該問的。" ));
//直接面向起始
GameTalk.SetRoleDirSpeed(300);
GameTalk.SetRoleDir( 528, npcdir1, 0, 0 );
GameTalk.SetRoleDirSpeed(300);
GameTalk.SetRoleDir( 529, npcdir2, 0, 0 );
}
		else if (GameTalk.GetFlag( 1451 )&& GameTalk.GetFlag( 1455 )==false)//13-14鳳被抓
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "你們－－" ));
   GameTalk.FaceRoleDir( 528, -1, 300, 0, 0 );
   GameTalk.FaceRoleDir( 529, -1, 300, 0, 0 );
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 528, "啊……#鳳公子……好久不見……" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "你們是否知道－－" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 529, "#鳳……#鳳公子，請原諒咱們，咱們甚麼都不知道、不知道！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 528, "嗯……對不起……小的不能亂說話……" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "………………" ));
//直接面向起始
GameTalk.SetRoleDirSpeed(300);
GameTalk.SetRoleDir( 528, npcdir1, 0, 0 );
GameTalk.SetRoleDirSpeed(300);
GameTalk.SetRoleDir( 529, npcdir2, 0, 0 );
}
else if (GameTalk.GetFlag( 1455 )&& GameTalk.GetFlag( 1802 )==false)//15-17鳳
{
   // Here the guards face each other from the start rather than the -1 speaker.
   GameTalk.FaceRoleDir( 528, 529, 300, 0, 0 );
   GameTalk.FaceRoleDir( 529, 528, 300, 0, 0 );
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 528, "怪了……真奇怪……" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 529, "什麼奇怪？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 528, "鳳大夫是奄國的臣子，怎麼他父子倆都讓周人抓去了？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 529, "這你別管了，有什麼事，國君會打算，你問這些也沒用。" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "……" ));
}
		else if (GameTalk.GetFlag( 1802 )&& GameTalk.GetFlag( 1953 )==false)//18-19鳳救出
{
   // Flag 4033 separates the first visit in this stage from later ones.
   if (GameTalk.GetFlag( 4033 )==false)//第一次說話
   {
		   // The flag is set before the first yield, so it is on as soon as this branch begins.
		   // Any later visit in this stage then takes the short else branch, even if this exchange
		   // is cut short.
		   GameTalk.FlagON( 4033 );
		   GameTalk.FaceRoleDir( 528, 529, 300, 0, 0 );
		   GameTalk.FaceRoleDir( 529, 528, 300, 0, 0 );
		   yield return StartCoroutine( GameTalk.WaitTalkMsg( 528, "許久不見#鳳公子了，不知他在忙些什麼？" ));
		   yield return StartCoroutine( GameTalk.WaitTalkMsg( 529, "不就是替鳳大夫奔走嗎？雖說他從前過於輕佻、自大，沒想到卻有一片孝心。" ));
		   yield return StartCoroutine( GameTalk.WaitTalkMsg( 528, "是啊，他經了這件事之後，也比以往沉穩許多……鳳大夫總算沒白疼這個兒子。" ));
		   // The guards turn from each other to the -1 speaker only after their own three lines.
		   GameTalk.FaceRoleDir( 528, -1, 300, 0, 0 );
		   GameTalk.FaceRoleDir( 529, -1, 300, 0, 0 );
		   yield return StartCoroutine( GameTalk.WaitTalkMsg( 529, "咦？#鳳公子，您怎麼在這？" ));
		   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "呃……我剛回來……就在這了……" ));
}
else//第二次說話
{
   // Later visits in this stage leave out the -1 speaker and restore the saved facing after two
   // lines.
   GameTalk.FaceRoleDir( 528, 529, 300, 0, 0 );
   GameTalk.FaceRoleDir( 529, 528, 300, 0, 0 );
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 528, "我們要專心保衛城門！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 529, "是，沒錯！" ));
	//直接面向起始
	GameTalk.SetRoleDirSpeed(300);
	GameTalk.SetRoleDir( 528, npcdir1, 0, 0 );
	GameTalk.SetRoleDirSpeed(300);
	GameTalk.SetRoleDir( 529, npcdir2, 0, 0 );
}
}
			else if (GameTalk.GetFlag( 1953 )&& GameTalk.GetFlag( 2051 )==false)//20TGA
{
   GameTalk.FaceRoleDir( 528, 529, 300, 0, 0 );
   GameTalk.FaceRoleDir( 529, 528, 300, 0, 0 );
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 528, "咱們跟人開戰囉，這下子復興商國有望了！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 529, "說得不錯啊！老哥。咱們忍氣吞聲這麼久，等的便是今天！" ));
	// With 4033 on, for example after the first-visit exchange in the earlier stage, the guards
	// also turn to the -1 speaker for two more lines. With it off, the talk ends after 529's line.
	if (GameTalk.GetFlag( 4033 )==true)//第二次說話
		{
		   GameTalk.FaceRoleDir( 528, -1, 300, 0, 0 );
		   GameTalk.FaceRoleDir( 529, -1, 300, 0, 0 );
		   yield return StartCoroutine( GameTalk.WaitTalkMsg( 528, "#鳳公子，您怎麼又來了？" ));
		   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "這……我還是順路經過……" ));
		}
}
		else if (GameTalk.GetFlag( 2051 ))//21After TGA
{
   // After 2051 the guards talk to each other first, then turn to the -1 speaker for the closing
   // lines.
   GameTalk.FaceRoleDir( 528, 529, 300, 0, 0 );
   GameTalk.FaceRoleDir( 529, 528, 300, 0, 0 );
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 528, "兄弟，眼看朝歌不保了，你我可要打起精神，守住咱這奄國城門啊！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 529, "老哥放心，我早有準備了。是生是死，我都會守住奄國。" ));
   GameTalk.FaceRoleDir( 528, -1, 300, 0, 0 );
   GameTalk.FaceRoleDir( 529, -1, 300, 0, 0 );
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 528, "#鳳公子？您……都聽見了？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( -1, "是啊！兩位有這樣的決心，奄國也許能逃過周人凌虐吧。" ));
}

		}while(false);
		// Runs after whichever branch was taken, closing the talk opened at the top.
		GameTalk.StartTalk( false );
		yield return null;
	}

	/// <summary>
	/// Yields once and ends without any dialogue.
	/// </summary>
	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
