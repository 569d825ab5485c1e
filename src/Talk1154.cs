using UnityEngine;
using System.Collections;

public class Talk1154 : MonoBehaviour {

	public IEnumerator DoTalk () {
		GameTalk.StartTalk(true);
		
		if(!GameTalk.GetFlag(1654)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1154, "咱們用的鉞斧比周人的武器來得沉，打人殺人是挺管用，可要久戰便不合用了。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1154, "周人多半是用刀劍，可久戰又不失靈動，不管是近戰遠攻，都比鉞斧來得好使！"));
		}
		else if(GameTalk.GetFlag(1654) && !GameTalk.GetFlag(1758)) {
			// Five awaited lines alternate between id 1154 and id -1; reordering them changes the
			// visible back-and-forth.
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1154, "昔時朝歌有一位劍術名家，人稱狂劍子囂，他手中的劍，據說便非凡品！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "狂劍子囂？（看來不只是殷侯記得您呢，師父。）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1154, "是啊！他出劍變化莫測，攻敵所不能防，才有這稱呼。"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "原來如此。（師父的名號是這個意思！我還當是他酒喝多了，舉止有狂態，才叫「狂劍」呢。）"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1154, "可惜當年狂劍在陣前殺敵，我只能在朝歌駐守，無緣見狂劍大師一面哪！"));
		}
		else if(GameTalk.GetFlag(1758) && !GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1154, "狂劍子囂手中之劍，傳聞是由異種隕鐵鑄造而成，既輕且利，是好幾代前商王所賜的家傳之劍！"));
			yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "（原來師父那把不起眼的劍，竟有這麼大來頭！）"));
		}
		else if(GameTalk.GetFlag(1951)) {
			yield return StartCoroutine(GameTalk.WaitTalkMsg(1154, "聽得人說，那位狂劍大師又回到朝歌了，但願我有機會能見他一面，或是看看他手中那把劍才好！"));
		}
		
		// Every branch ends here once its last line has finished.
		GameTalk.StartTalk(false);
		yield return null;
		
	}
	
	
	public IEnumerator DoRangeTalk () {

		yield return null;

	}
}
