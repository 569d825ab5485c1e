/*
 * Runs a conversation with NPC 2532 as a coroutine, bracketed by StartTalk(true) and
 * StartTalk(false). Skill 5114 is granted once to the Chu partner when BS2532_s2 is set, that
 * partner is level 50 or higher, and BS2532_getreward is still off. Otherwise the three dialogues
 * CASE_1, CASE_2 and CASE_3 play in order on successive talks, each guarded by its own flag. Once
 * all three flags are on, one of them is picked at random.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public partial class Talk2532 : MonoBehaviour
{

    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk( true );

        // The level is read on every talk but only the reward branch uses it. A level of 49 fails
        // that branch and falls through to the dialogue sequence.
        int role_lv = GameTalk.GetPlayerLevel( (int)PartnerID.Chu );

        //鎬京第二首發、遇到J後
        if ( GameTalk.GetFlag( (int)GameFlag.BS2532_s2 ) && role_lv >= 50 && !GameTalk.GetFlag( (int)GameFlag.BS2532_getreward ) )
        {
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2532, "#瑚#月五十級了嗎？很好很好～" ) );
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2532, "有緣千年來相會，這個禮物就送給她吧。" ) );
            yield return StartCoroutine( GameTalk.WaitTalkMsg( 2532, "要好好對待人家喔，不然我就找你算帳！" ) );
            // BS2532_getreward is set right after the skill, so this branch runs at most once.
            // Later talks go on to the CASE sequence.
            GameTalk.LearnSkill( (int)PartnerID.Chu, 5114, true );
            GameTalk.FlagON( (int)GameFlag.BS2532_getreward );
        }
        else if ( !GameTalk.GetFlag( (int)GameFlag.BS2532_1 ) )//遇到J後一
        {
            // Setting the flag before playing CASE_1 makes the next talk match the BS2532_2
            // branch.
            GameTalk.FlagON( (int)GameFlag.BS2532_1 );
            yield return StartCoroutine( CASE_1() );
        }
        else if ( !GameTalk.GetFlag( (int)GameFlag.BS2532_2 ) )//遇到J後二
        {
            GameTalk.FlagON( (int)GameFlag.BS2532_2 );
            yield return StartCoroutine( CASE_2() );
        }
        else if ( !GameTalk.GetFlag( (int)GameFlag.BS2532_3 ) )//遇到J後三
        {
            GameTalk.FlagON( (int)GameFlag.BS2532_3 );
            yield return StartCoroutine( CASE_3() );
        }
        else//共用
        {
            // A value of 0 picks CASE_1 and 1 picks CASE_2. Any other value falls to CASE_3.
            int rnt = GameTalk.Rand( 0, 3 );
            if ( rnt == 0 )
            {
                yield return StartCoroutine( CASE_1() );
            }
            else if ( rnt == 1 )
            {
                yield return StartCoroutine( CASE_2() );
            }
            else
            {
                yield return StartCoroutine( CASE_3() );
            }

        }
        GameTalk.StartTalk( false );
        yield return null;
    }

    public IEnumerator DoRangeTalk()
    {

        yield return null;
    }



    /// <summary>
    /// The CASE methods only yield dialogue lines. They touch no flags and do not call StartTalk,
    /// so the caller must open and close the talk.
    /// </summary>
    public IEnumerator CASE_1()
    {
        yield return StartCoroutine( GameTalk.WaitTalkMsg( 2532, "當了軒轅劍粉絲十年，現在能進DOMO工作，感覺好像做夢一樣。" ) );
        yield return StartCoroutine( GameTalk.WaitTalkMsg( TalkID.Random, "聽不懂妳在說什麼……" ) );
        yield return StartCoroutine( GameTalk.WaitTalkMsg( 2532, "你不知道，能在這裡見到你，我真的超激動的！！！" ) );
        yield return StartCoroutine( GameTalk.WaitTalkMsg( TalkID.Random, "冷靜、冷靜，雖然在奄國的確有不少仰慕我的姑娘……" ) );
        yield return StartCoroutine( GameTalk.WaitTalkMsg( 2532, "你……你想太多了，重點不是你好嗎！！" ) );
    }



    public IEnumerator CASE_2()
    {
        yield return StartCoroutine( GameTalk.WaitTalkMsg( TalkID.Random, "所以妳到底是做什麼的？" ) );
        yield return StartCoroutine( GameTalk.WaitTalkMsg( 2532, "修訂潤飾跟路人有關的一切，例如對話任務、動態走位……以及各種打雜巴拉巴拉。" ) );
        yield return StartCoroutine( GameTalk.WaitTalkMsg( TalkID.Random, "路人？對話？……這麼神奇！那妳能否讓他們傳誦一下本公子的英勇事蹟？" ) );
        yield return StartCoroutine( GameTalk.WaitTalkMsg( 2532, "雖然我很想吐嘈你，不過想到這段對話也是我寫的，還是算了……" ) );
    }

    public IEnumerator CASE_3()
    {
        yield return StartCoroutine( GameTalk.WaitTalkMsg( 2532, "雖然沒能得到太公望的簽名，但我擁有最愛的教練與隊友們的簽名，也足夠了。" ) );
        yield return StartCoroutine( GameTalk.WaitTalkMsg( TalkID.Random, "教練？隊友？妳在說誰啊？" ) );
        yield return StartCoroutine( GameTalk.WaitTalkMsg( 2532, "你沒遇到他們嗎？他們就在鎬京城與朝歌城內。" ) );
    }
}
