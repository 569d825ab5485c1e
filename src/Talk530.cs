/*
 * Plays a scripted exchange between roles 530 and 531, selected by story flags 1451, 1605, 1802,
 * 1953 and 2051. DoTalk tests the branches in order and yields each WaitTalkMsg coroutine to
 * completion before the next line. It then closes with StartTalk(false), and DoRangeTalk only
 * yields once.
 */
using UnityEngine;
using System.Collections;

public class Talk530 : MonoBehaviour
{
	public IEnumerator DoTalk()
	{
		GameTalk.StartTalk( true );
		do{
// The first test here requires 1451 rather than its absence. With 1451 off, none of the first
// branch's lines play, and the talk reaches a later branch only if one of those flags matches on
// its own.
if (GameTalk.GetFlag( 1451 )&& GameTalk.GetFlag( 1605 )==false)//13-15周兵入城
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 530, "娘子，妳初到奄國，覺得有甚麼地方與朝歌不同的嗎？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 531, "繁華是跟朝歌沒有甚麼不同……只是……這兒的姑娘身上妝扮，比朝歌似是差了些……" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 530, "娘子，妳這是誤會了……奄國與朝歌都是商人，妝扮哪有不同？再說，妳是不是怕別的姑娘太好看……" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 531, "我會怕別的姑娘好看？哼！我當年也是朝歌數一數二的美人，會比不過這些鄉野女子嗎？啊？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 530, "是……娘子息怒，是我失言……" ));
}

else if (GameTalk.GetFlag( 1605 )&& GameTalk.GetFlag( 1802 )==false)//16-17鳳
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 530, "娘子啊，妳看這奄國民風大近朝歌，生活用具也相若，若要是住在這裡……妳應是過得慣吧？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 531, "我們為什麼好好的朝歌不住？要搬來奄國？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 530, "這……因為朝歌跟周國太近……周國向來又排斥行商人……" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 531, "好啊！原來說甚麼這邊氣候好，為了我身子著想，結果是你要方便作生意，才硬把我拖來這！" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 530, "娘……娘子息怒……我也是為了妳的身子沒錯啊……" ));
}
		else if (GameTalk.GetFlag( 1802 )&& GameTalk.GetFlag( 1953 )==false)//18-19鳳被救出
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 530, "娘子……上回我們看的那座大宅，妳可還滿意？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 531, "大宅？甚麼大宅？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 530, "就是城門邊上，我們前幾日看的那間……" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 531, "那也能算大宅？你離了朝歌之後，眼睛也花了不成？那樣小的屋子，是能養狗還是能養雞啊？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 530, "娘……娘子息怒……我……另行找過房子就是……" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 531, "哼！沒找到合我意的房子，你休想叫我住在這！" ));
}
else if (GameTalk.GetFlag( 1953 )&& GameTalk.GetFlag( 2051 )==false)//20TGA
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 530, "娘子，我在奄國的事大都辦完啦，妳要是想家，咱們可先回一趟朝歌……" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 531, "想家？回朝歌？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 530, "是啊！我記得妳叨念著朝歌，這下子就能回去看看了。" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 531, "你嫌命太長嗎？想死嗎？回朝歌？那兒在打仗你回甚麼回啊？趕死也不差這一著？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 530, "娘……娘子息怒……我……咱們不回去就是……" ));
}
else if (GameTalk.GetFlag( 2051 ))//21After TGA
{
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 530, "娘子，現下時局不太平，咱們還是先留在奄國，看看情況，再作打算好吧？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 531, "看看情況？再作打算？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 530, "是啊！朝歌才受周人攻破……咱們先別過去的好……" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 531, "唉唷！該說你傻呢？還是該說你瞎啊？朝歌才給打過，萬事俱欠，不趁這時回去賣東西，那更待何時啊？" ));
   yield return StartCoroutine( GameTalk.WaitTalkMsg( 530, "是！是！娘子息怒……我這就準備……回朝歌作生意……" ));
}
		}while(false);
		// Runs on every path, including the one where no branch matched and no line was shown.
		GameTalk.StartTalk( false );
		yield return null;
	}

	public IEnumerator DoRangeTalk()
	{
		yield return null;
	}
}
