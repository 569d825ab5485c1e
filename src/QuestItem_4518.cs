/*
 * Swaps object 6186 for character 2305, placed at the same position and facing, and then asks a
 * three-way question. Depending on the answer, the object is either restored or item 1574 is
 * given. Flag 7101 stands for either wrong answer and is cleared right after use, while flag 7102
 * records the third answer and leads to the reward. Without quest 4518 only a locked message
 * plays, and every step sits between StartTalk(true) and StartTalk(false).
 */
using UnityEngine;
using System.Collections;

public class QuestItem_4518 : MonoBehaviour
{
    public IEnumerator DoTalk()
    {
        yield return StartCoroutine(Quest());
    }

    public IEnumerator Quest()
    {
        GameTalk.StartTalk(true);
        if (!GameTalk.HasQuest(4518))
        {
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "咦？打不開？似乎要找到方法才可以打開……"));
        }
        else if (GameTalk.HasQuest(4518))
        {
            if (!GameTalk.GetFlag(7986)) GameTalk.FlagON(7986);
            float x, y, z;
            // The position and facing are read before 6186 is hidden, because 2305 is placed with
            // those same values in map 1000.
            GameTalk.GetRolePos(6186, out x, out y, out z);
            float dir = GameTalk.GetRoleDir(6186);
            GameTalk.HideRole(6186, true);
            // The fade to 1 over 0.5 seconds covers the swap. The fade back to 0 comes only after
            // 2305 has been turned to direction 180.
            yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 0.5f));
            GameTalk.ChangeRoleMap(2305, 1000, x, y, z, dir);
            yield return StartCoroutine(GameTalk.WaitTime(0.5f));
            GameTalk.FaceRoleDir(2305, -1, 180, 0, 0);
            yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 1f));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2305, "你掉的是我左手上的５００貝還是我右手上的神哥哥披逼西？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "你是從哪出來的啊！？"));
            yield return StartCoroutine(GameTalk.WaitTalkMsg(2305, "快回答！"));
            GameTalk.SetTalkSelectText(1, "左手的５００貝。");
            GameTalk.SetTalkSelectText(2, "右手的神哥哥披逼西。");
            GameTalk.SetTalkSelectText(3, "都不是我掉的。");
            yield return StartCoroutine(GameTalk.ShowTalkSelectMenu("你掉的到底是什麼東西呢？"));
            // Answers 1 and 2 both set 7101, and answer 3 sets 7102. Any other id sets neither, so
            // neither the restore nor the reward runs and 2305 stays where it is.
            int select = GameTalk.GetTalkSelectID();
            if (select == 1)
            {
                GameTalk.FlagON(7101);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2305, "你這個不誠實的孩子！這５００貝明明就是我上個月在海底撿到的。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "所以這貝也不是你的嗎？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2305, "不誠實的孩子我將不予理會。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "喂！等等！"));
                GameTalk.CloseTalkMsg();
            }
            else if (select == 2)
            {
                GameTalk.FlagON(7101);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2305, "你這個說謊的孩子，這東西明明就是我費了好一番功夫，才從遙遠的西方海上弄來的。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "西方的海上？那是哪裡啊？"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2305, "說謊的孩子我將不予理會。"));
                GameTalk.CloseTalkMsg();
            }
            else if (select == 3)
            {
                GameTalk.FlagON(7102);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2305, "你是個沒有貪念的好孩子，為了獎勵你，我將把神哥哥披逼西送給你，另外祂與祂的弟弟是不可分離的，我也一併將祂送給你。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "呃……謝謝你。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(2305, "希望你可以好好待祂們兄弟。"));
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "我、我盡量。"));
                GameTalk.CloseTalkMsg();
            }
            // 7101 is tested first, so a wrong answer takes the restore path even if 7102 is still
            // on from an earlier run.
            if (GameTalk.GetFlag(7101))
            {
                yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
                // Showing 6186 again lets the question be asked on a later talk. Clearing 7101
                // keeps the next run from reading an old wrong answer.
                GameTalk.HideRole(6186, false);
                GameTalk.ChangeRoleMap(2305, 28002, 0, 0, 0, 0);
                GameTalk.FlagOFF(7101);
                yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 2f));
            }
            else if (GameTalk.GetFlag(7102))
            {
                yield return StartCoroutine(GameTalk.WaitFadeTime(1f, 1f));
                GameTalk.ChangeRoleMap(2305, 28002, 0, 0, 0, 0);
                yield return StartCoroutine(GameTalk.WaitFadeTime(0f, 2f));
                // The item is added only after the screen fades back in. Then 7119 is set and 6186
                // is disabled at the end of this path; 7102 is not cleared.
                GameTalk.AddItem(1574, 1, true);
                GameTalk.FlagON(7119);
                yield return StartCoroutine(GameTalk.WaitTalkMsg(-1, "這到底是什麼兄弟啊？長得真是怪模怪樣的？臉也看不太清楚……"));
                GameTalk.DisableRole(6186, true);
            }
            // EggKing is called on every answer path while 7601 is off.
            if (!GameTalk.GetFlag(7601))
            {
                LorreRel.EggKing();
            }
        }
        GameTalk.StartTalk(false);
        yield return null;
    }
}
