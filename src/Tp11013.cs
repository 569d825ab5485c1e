/*
 * Runs an NPC talk that offers a challenge, tracks the choice in the GameTalk flags 3022 and 3023,
 * and moves the player to map 12002. OnTalk starts DoTalk, which wraps the whole exchange between
 * StartTalk(true) and StartTalk(false). DoTalk picks StoryAnswer1 while neither flag is set, and
 * StoryAnswer2 once either one is. Both answers use OpenDoor and CloseDoor to play motions on role
 * 4031. Quitting through StoryAnswer2 also calls CloseFlags and CloseNineDoors, which put the
 * puzzle flags and roles back before the map change.
 */
using UnityEngine;
using System.Collections;

/*Flags Begin
 Flag 3022: 火祠堂機關大挑戰開始
 Flag 3023: 火祠堂機關大挑戰結束
Flags End*/
public class Tp11013 : MonoBehaviour {

	
    /// <summary>
    /// Entry point for the talk. It only starts the coroutine, so it returns before any dialogue is
    /// shown.
    /// </summary>
    public void OnTalk()
    {
        // The coroutine belongs to this MonoBehaviour, so Unity stops it if this component's
        // GameObject is disabled or destroyed.
        StartCoroutine(DoTalk());
    }
    /// <summary>
    /// Each branch is waited on with yield return StartCoroutine, so StartTalk(false) runs only
    /// after the chosen dialogue, door motions and map change have all finished.
    /// </summary>
    public IEnumerator DoTalk()
    {
        GameTalk.StartTalk(true);
        // The else-if below tests the exact opposite of this condition, so exactly one of the two
        // answers runs on every talk.
        if (GameTalk.GetFlag(3022) == false&&GameTalk.GetFlag(3023) == false)
        {
            yield return StartCoroutine(StoryAnswer1());
        }
        else if (GameTalk.GetFlag(3022) == true || GameTalk.GetFlag(3023) == true)
        {
            yield return StartCoroutine(StoryAnswer2());
        }
        GameTalk.StartTalk(false);
        // Waits one more frame after the talk is closed before the coroutine ends.
        yield return null;
    }
    /// <summary>
    /// 開啟機關答案1。
    /// </summary>
    public IEnumerator StoryAnswer1()
    {
        GameTalk.SetTalkSelectText(1, "我要挑戰！");
        GameTalk.SetTalkSelectText(2, "挑戰好麻煩呀……");
        GameTalk.SetTalkSelectText(3, "還是再想一下好了");

        // The menu coroutine is waited on before the selection is read, so GetTalkSelectID sees
        // this menu's choice.
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("是否要挑戰密室？？"));
        // Any value other than 1, 2 or 3 matches no branch, so nothing happens and no flag is set.
        int select = GameTalk.GetTalkSelectID();
        if (select == 1)
        {
            // The flag is set first, before the door and map steps, so any later talk goes to
            // StoryAnswer2.
            GameTalk.FlagON(3022);
            GameTalk.CloseTalkMsg();
            // Waits for the whole door sequence, including the wait on motion 2007, before the
            // fade starts.
            yield return StartCoroutine(OpenDoor());
            yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f, 0.5f));
            // Moves to map 12002 with the coordinates used for accepting. They differ from the
            // decline values below and from the exit values in StoryAnswer2.
            GameTalk.ChangeMap(12002, 68.5f, -7.2f, 28.0f, 180.0f);
            // Called right after ChangeMap with no wait, so the motion 2010 is set in the same
            // frame.
            CloseDoor();
        }
        else if (select == 2)
        {
            // Declining sets flag 3023 instead. DoTalk checks for either flag, so a later talk
            // also opens StoryAnswer2.
            GameTalk.FlagON(3023);
            GameTalk.CloseTalkMsg();		   
            // Declining skips the door motions and the fade and goes straight to a different spot
            // on map 12002.
            GameTalk.ChangeMap(12002, -42, 1.74f, -22.50f, 270.0f);
        }
        else if (select == 3)
        {
            // Choice 3 only shows a message and sets no flag, so the next talk offers the same
            // three-choice menu again.
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "總覺得前頭似乎相當危險，還是多準備一下再來挑戰吧。"));
        }
    }
    /// <summary>
    /// 開啟機關答案2。
    /// </summary>
    public IEnumerator StoryAnswer2()
    {
        // Only two options are set here, for the player who has already accepted or declined.
        GameTalk.SetTalkSelectText(1, "我要繼續挑戰！");
        GameTalk.SetTalkSelectText(2, "這挑戰好難呀……放我出去！！");
        yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("是否要繼續挑戰密室？"));
        int select = GameTalk.GetTalkSelectID();

        // Choice 1 only shows a message. Flags and roles stay as they are, so the next talk asks
        // the same question again.
        if (select == 1)
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這點程度還為難不了人，再挑戰一下吧。"));
        }
        else if (select == 2)
        {
            // Quitting uses the same door-then-fade order as accepting in StoryAnswer1.
            yield return StartCoroutine(OpenDoor());
            yield return StartCoroutine(GameTalk.WaitFadeTime(1.0f, 0.5f));
            //關閉機關Flag
            CloseFlags();
            CloseNineDoors();

            // The exit position on map 12002 differs from both entry positions in StoryAnswer1.
            GameTalk.ChangeMap(12002, 67.5f, -7.1f, 48.0f, 0f);
            // CloseDoor runs after CloseNineDoors has already put role 4031 into motion 2009, so
            // it sets 2010 over that.
            CloseDoor();
        }
    }
    /// <summary>
    /// 開門。
    /// </summary>
    public IEnumerator OpenDoor()
    {

        // Plays motion 2007 on role 4031 and waits until that motion reports finished.
        GameTalk.SetRoleMotion(4031, 2007);
        yield return StartCoroutine(GameTalk.WaitMotionFinished(4031, 2007));
        // Motion 2009 is set without a wait, so the coroutine ends as soon as it is applied.
        GameTalk.SetRoleMotion(4031, 2009);

    }
    /// <summary>
    /// 關門。
    /// </summary>
    public void CloseDoor()
    {
        // Not a coroutine, so callers cannot wait on this motion; it is only set.
        GameTalk.SetRoleMotion(4031, 2010);

    }
    /// <summary>
    /// 關閉九宮格機關各個flag。
    /// </summary>
    public void CloseFlags()
    {
        // Clears two separate runs of flags, 7007 to 7027 (21 flags) and 7227 to 7306 (80 flags),
        // for 101 in all. Flags 7028 to 7226 are not touched. Any new flag for this puzzle that
        // should reset on quitting needs its own line here.
        GameTalk.FlagOFF(7007);
        GameTalk.FlagOFF(7008);
        GameTalk.FlagOFF(7009);
        GameTalk.FlagOFF(7010);
        GameTalk.FlagOFF(7011);
        GameTalk.FlagOFF(7012);
        GameTalk.FlagOFF(7013);
        GameTalk.FlagOFF(7014);
        GameTalk.FlagOFF(7015);
        GameTalk.FlagOFF(7016);
        GameTalk.FlagOFF(7017);
        GameTalk.FlagOFF(7018);
        GameTalk.FlagOFF(7019);
        GameTalk.FlagOFF(7020);
        GameTalk.FlagOFF(7021);
        GameTalk.FlagOFF(7022);
        GameTalk.FlagOFF(7023);
        GameTalk.FlagOFF(7024);
        GameTalk.FlagOFF(7025);
        GameTalk.FlagOFF(7026);
        GameTalk.FlagOFF(7027);
        GameTalk.FlagOFF(7227);
        GameTalk.FlagOFF(7228);
        GameTalk.FlagOFF(7229);
        GameTalk.FlagOFF(7230);
        GameTalk.FlagOFF(7231);
        GameTalk.FlagOFF(7232);
        GameTalk.FlagOFF(7233);
        GameTalk.FlagOFF(7234);
        GameTalk.FlagOFF(7235);
        GameTalk.FlagOFF(7236);
        GameTalk.FlagOFF(7237);
        GameTalk.FlagOFF(7238);
        GameTalk.FlagOFF(7239);
        GameTalk.FlagOFF(7240);
        GameTalk.FlagOFF(7241);
        GameTalk.FlagOFF(7242);
        GameTalk.FlagOFF(7243);
        GameTalk.FlagOFF(7244);
        GameTalk.FlagOFF(7245);
        GameTalk.FlagOFF(7246);
        GameTalk.FlagOFF(7247);
        GameTalk.FlagOFF(7248);
        GameTalk.FlagOFF(7249);
        GameTalk.FlagOFF(7250);
        GameTalk.FlagOFF(7251);
        GameTalk.FlagOFF(7252);
        GameTalk.FlagOFF(7253);
        GameTalk.FlagOFF(7254);
        GameTalk.FlagOFF(7255);
        GameTalk.FlagOFF(7256);
        GameTalk.FlagOFF(7257);
        GameTalk.FlagOFF(7258);
        GameTalk.FlagOFF(7259);
        GameTalk.FlagOFF(7260);
        GameTalk.FlagOFF(7261);
        GameTalk.FlagOFF(7262);
        GameTalk.FlagOFF(7263);
        GameTalk.FlagOFF(7264);
        GameTalk.FlagOFF(7265);
        GameTalk.FlagOFF(7266);
        GameTalk.FlagOFF(7267);
        GameTalk.FlagOFF(7268);
        GameTalk.FlagOFF(7269);
        GameTalk.FlagOFF(7270);
        GameTalk.FlagOFF(7271);
        GameTalk.FlagOFF(7272);
        GameTalk.FlagOFF(7273);
        GameTalk.FlagOFF(7274);
        GameTalk.FlagOFF(7275);
        GameTalk.FlagOFF(7276);
        GameTalk.FlagOFF(7277);
        GameTalk.FlagOFF(7278);
        GameTalk.FlagOFF(7279);
        GameTalk.FlagOFF(7280);
        GameTalk.FlagOFF(7281);
        GameTalk.FlagOFF(7282);
        GameTalk.FlagOFF(7283);
        GameTalk.FlagOFF(7284);
        GameTalk.FlagOFF(7285);
        GameTalk.FlagOFF(7286);
        GameTalk.FlagOFF(7287);
        GameTalk.FlagOFF(7288);
        GameTalk.FlagOFF(7289);
        GameTalk.FlagOFF(7290);
        GameTalk.FlagOFF(7291);
        GameTalk.FlagOFF(7292);
        GameTalk.FlagOFF(7293);
        GameTalk.FlagOFF(7294);
        GameTalk.FlagOFF(7295);
        GameTalk.FlagOFF(7296);
        GameTalk.FlagOFF(7297);
        GameTalk.FlagOFF(7298);
        GameTalk.FlagOFF(7299);
        GameTalk.FlagOFF(7300);
        GameTalk.FlagOFF(7301);
        GameTalk.FlagOFF(7302);
        GameTalk.FlagOFF(7303);
        GameTalk.FlagOFF(7304);
        GameTalk.FlagOFF(7305);
        GameTalk.FlagOFF(7306);
    }
    /// <summary>
    /// 關閉九宮格機關各個機關。
    /// </summary>
    public void CloseNineDoors()
    {
        // Roles 4027 to 4034 get motion 2009, the motion OpenDoor leaves role 4031 in. 4031 falls
        // inside this range, so it is set again here.
        GameTalk.SetRoleMotion(4027, 2009);
        GameTalk.SetRoleMotion(4028, 2009);
        GameTalk.SetRoleMotion(4029, 2009);
        GameTalk.SetRoleMotion(4030, 2009);
        GameTalk.SetRoleMotion(4031, 2009);
        GameTalk.SetRoleMotion(4032, 2009);
        GameTalk.SetRoleMotion(4033, 2009);
        GameTalk.SetRoleMotion(4034, 2009);

        // Motion 601 is applied, one role per line, across four runs of IDs between 4035 and 4107.
        GameTalk.SetRoleMotion(4035, 601);
        GameTalk.SetRoleMotion(4036, 601);
        GameTalk.SetRoleMotion(4037, 601);
        GameTalk.SetRoleMotion(4038, 601);
        GameTalk.SetRoleMotion(4039, 601);
        GameTalk.SetRoleMotion(4040, 601);
        GameTalk.SetRoleMotion(4041, 601);
        GameTalk.SetRoleMotion(4042, 601);
        GameTalk.SetRoleMotion(4043, 601);
        GameTalk.SetRoleMotion(4044, 601);
        GameTalk.SetRoleMotion(4045, 601);
        GameTalk.SetRoleMotion(4046, 601);
        GameTalk.SetRoleMotion(4047, 601);
        GameTalk.SetRoleMotion(4048, 601);
        GameTalk.SetRoleMotion(4049, 601);
        GameTalk.SetRoleMotion(4050, 601);
        GameTalk.SetRoleMotion(4051, 601);

        GameTalk.SetRoleMotion(4053, 601);
        GameTalk.SetRoleMotion(4054, 601);
        GameTalk.SetRoleMotion(4055, 601);
        GameTalk.SetRoleMotion(4056, 601);
        GameTalk.SetRoleMotion(4057, 601);
        GameTalk.SetRoleMotion(4058, 601);
        GameTalk.SetRoleMotion(4059, 601);
        GameTalk.SetRoleMotion(4060, 601);
        GameTalk.SetRoleMotion(4061, 601);
        GameTalk.SetRoleMotion(4062, 601);
        GameTalk.SetRoleMotion(4063, 601);
        GameTalk.SetRoleMotion(4064, 601);
        GameTalk.SetRoleMotion(4065, 601);
        GameTalk.SetRoleMotion(4066, 601);
        GameTalk.SetRoleMotion(4067, 601);
        GameTalk.SetRoleMotion(4068, 601);
        GameTalk.SetRoleMotion(4069, 601);
        GameTalk.SetRoleMotion(4070, 601);
        GameTalk.SetRoleMotion(4071, 601);

        GameTalk.SetRoleMotion(4073, 601);
        GameTalk.SetRoleMotion(4074, 601);
        GameTalk.SetRoleMotion(4075, 601);
        GameTalk.SetRoleMotion(4076, 601);
        GameTalk.SetRoleMotion(4077, 601);
        GameTalk.SetRoleMotion(4078, 601);
        GameTalk.SetRoleMotion(4079, 601);

        GameTalk.SetRoleMotion(4081, 601);
        GameTalk.SetRoleMotion(4082, 601);
        GameTalk.SetRoleMotion(4083, 601);
        GameTalk.SetRoleMotion(4084, 601);
        GameTalk.SetRoleMotion(4085, 601);
        GameTalk.SetRoleMotion(4086, 601);
        GameTalk.SetRoleMotion(4087, 601);
        GameTalk.SetRoleMotion(4088, 601);
        GameTalk.SetRoleMotion(4089, 601);
        GameTalk.SetRoleMotion(4090, 601);
        GameTalk.SetRoleMotion(4091, 601);
        GameTalk.SetRoleMotion(4092, 601);
        GameTalk.SetRoleMotion(4093, 601);
        GameTalk.SetRoleMotion(4094, 601);
        GameTalk.SetRoleMotion(4095, 601);
        GameTalk.SetRoleMotion(4096, 601);
        GameTalk.SetRoleMotion(4097, 601);
        GameTalk.SetRoleMotion(4098, 601);
        GameTalk.SetRoleMotion(4099, 601);
        GameTalk.SetRoleMotion(4100, 601);
        GameTalk.SetRoleMotion(4101, 601);
        GameTalk.SetRoleMotion(4102, 601);
        GameTalk.SetRoleMotion(4103, 601);
        GameTalk.SetRoleMotion(4104, 601);
        GameTalk.SetRoleMotion(4105, 601);
        GameTalk.SetRoleMotion(4106, 601);
        GameTalk.SetRoleMotion(4107, 601);

        // Each of roles 4007 to 4026, twenty in all, gets both DisableRole and HideRole with
        // false, one pair per role.
        GameTalk.DisableRole(4007, false);
        GameTalk.HideRole(4007, false);
        GameTalk.DisableRole(4008, false);
        GameTalk.HideRole(4008, false);
        GameTalk.DisableRole(4009, false);
        GameTalk.HideRole(4009, false);
        GameTalk.DisableRole(4010, false);
        GameTalk.HideRole(4010, false);
        GameTalk.DisableRole(4011, false);
        GameTalk.HideRole(4011, false);
        GameTalk.DisableRole(4012, false);
        GameTalk.HideRole(4012, false);
        GameTalk.DisableRole(4013, false);
        GameTalk.HideRole(4013, false);
        GameTalk.DisableRole(4014, false);
        GameTalk.HideRole(4014, false);
        GameTalk.DisableRole(4015, false);
        GameTalk.HideRole(4015, false);
        GameTalk.DisableRole(4016, false);
        GameTalk.HideRole(4016, false);
        GameTalk.DisableRole(4017, false);
        GameTalk.HideRole(4017, false);
        GameTalk.DisableRole(4018, false);
        GameTalk.HideRole(4018, false);
        GameTalk.DisableRole(4019, false);
        GameTalk.HideRole(4019, false);
        GameTalk.DisableRole(4020, false);
        GameTalk.HideRole(4020, false);
        GameTalk.DisableRole(4021, false);
        GameTalk.HideRole(4021, false);
        GameTalk.DisableRole(4022, false);
        GameTalk.HideRole(4022, false);
        GameTalk.DisableRole(4023, false);
        GameTalk.HideRole(4023, false);
        GameTalk.DisableRole(4024, false);
        GameTalk.HideRole(4024, false);
        GameTalk.DisableRole(4025, false);
        GameTalk.HideRole(4025, false);
        GameTalk.DisableRole(4026, false);
        GameTalk.HideRole(4026, false);
    }
}
