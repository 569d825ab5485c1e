/*
 * Shows lore for the item NPC that started the talk. A shared opening line comes first, then one
 * to three lines picked by the NPC id. Ids 475 through 483 each have their own text, and any other
 * id gets only the opening line. DoRangeTalk just yields one frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TenItem : MonoBehaviour {

    public IEnumerator DoTalk()
    {
        // The id is read once, before talk mode starts, and every branch below compares against
        // this stored value.
        int ID = GameTalk.GetNpcID();
        GameTalk.StartTalk(true);
        // This line is shown for every id, before any branch is chosen.
        yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "奇怪的東西，咦，上頭好像記載了些什麼？"));
        if (ID == 475) 
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "太一輪，上古神器之一。~[L]為東皇太一合眾神之力所創。其上載明天地萬物生剋變化。")); 
        }
        else if (ID == 476)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "東皇鐘，上古神器之一。~[L]力可另創天地，生養萬物。"));
            // Each message is awaited in turn, so the second line appears only after the first one
            // finishes.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "古籍所載，黃帝曾憑東皇鐘之能，開闢山海異界，流蚩尤遺民於其中，後旱魃為禍，同逐於山海異界。")); 
        }
        else if (ID == 477) 
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "軒轅劍，上古神器之一。~[L]力可斬神除魔、毀天滅地，原為天帝佩劍。")); 
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "黃帝與蚩尤戰於涿鹿時，由天女魃取出，交黃帝以擊蚩尤，其中此劍斷裂，天女以己身陽氣與黃帝重鑄此劍。")); 
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "黃帝持軒轅劍大敗蚩尤。於黃帝身後，流落人間、不知所終。")); 
        }
        else if (ID == 478) 
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "盤古斧，上古神器之一。~[L]具撣滅時空屏障，開天闢地之能。相傳為盤古所持，即為盤古用於遂分天地，肇立乾坤。"));
        }
        else if (ID == 479)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "伏羲琴，上古神器之一。~[L]鼓之每出祥和清音，能化除戾氣、生起慈心。具支配萬物心靈之力。")); 
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "相傳為伏羲痛失愛女白玉之際，取玉石及天絲，傾注畢生修為所製。配以天女白玉輪，有起死回生之效。")); 
        }
        else if (ID == 480) 
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "神農鼎，上古神器之一。~[L]為神農氏昔年煉製百藥所用。聚千萬靈藥之氣，懷不世之能。凡藥草者，入此鼎中即成靈丹。")); 
        }
        else if (ID == 481)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "崆峒印，上古神器之一。~[L]其上刻有五天天帝形貌，並有金龍盤據，持者永保青春、不老不死。"));
        }
        else if (ID == 482)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "崑崙鏡，上古神器之一。~[L]置於崑崙山天宮之中，持之可鑑古知來，穿梭時空。"));
        }
        else if (ID == 483)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "女媧石，上古神器之一。~[L]昔年女媧補天所遺。後值愛女白玉亡故，女媧乃注全身修為於其中。配以天女白玉輪，有起死回生之效。"));
        }
        // Every path reaches this line, including ids that match no branch, so talk mode is closed
        // in each case.
        GameTalk.StartTalk(false);
        yield return null;
    }


    /// <summary>
    /// Does nothing beyond waiting a single frame.
    /// </summary>
    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
