/*
 * Offers skill 5014 to the julang partner while BS5659 is set and BS18520 is still off. At level
 * 50 or higher the skill is learned and BS18520 is set, which closes the offer. Below 50 the NPC
 * asks the player to come back and sets BS18521, which changes the greeting on the later
 * successful visit. Outside that window the NPC speaks one fixed line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 5-1　聯動第一章
/// </summary>
public partial class Talk2538: MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true );

        if(GameTalk.GetFlag((int)GameFlag.BS5659) && GameTalk.GetFlag((int)GameFlag.BS18520) == false )
        {
            int role_lv = GameTalk.GetPlayerLevel( (int)PartnerID.julang );

            if( role_lv >= 50)//條件滿足可得招式
            {
                // BS18521 is on only if an earlier visit was turned away for low level, so the
                // returning greeting is shown in that case.
                if (GameTalk.GetFlag((int)GameFlag.BS18521) == false)
                {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(2538, "吼～之前沒發現，你身上有一股強者的氣息！"));
                }
                else
                {
                    yield return StartCoroutine(GameTalk.WaitTalkMsg(2538, "吼～你回來了。現在你是真正的強者！"));
                }
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2538, "看來你就是配得上我祖傳神功的那個人！來吧！！你已經習得了！！！"));
                GameTalk.LearnSkill( (int)PartnerID.julang,5014,true);
                GameTalk.FlagON((int)GameFlag.BS18520);
            }
            else
            {
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2538, "吼～你聞起來頗有潛力！"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(TalkID.Random, "……聞起來？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2538, "吼～！等你五十級以上了，再回來找我吧！記住了！"));
                // The check only skips setting a flag that is already on. Repeated low-level
                // visits leave BS18521 set.
                if (GameTalk.GetFlag((int)GameFlag.BS18521) == false)
                {
                    GameTalk.FlagON((int)GameFlag.BS18521);
                }
            }
        }
        else
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2538, "吼～很幸運能在這麼優(ㄏㄨㄢ)秀(ㄌㄜˋ)的團隊裡工作，前輩們都非常照顧我這個新人（泣）。希望能把最好的遊戲體驗帶給玩家們！"));
        }
        
        GameTalk.StartTalk( false );
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {
        yield return null;
    }
}
