/*
 * Runs scripted puzzle and egg events through GameRun and checks both the printed transcript and
 * the game data left afterwards, such as role states, flags, item counts, the egg count and
 * achievements. Two helpers shape the run before the first action. PlayDrawing fixes every random
 * draw to a single value, so the event takes the same branch on every run. PlayWithFlags turns
 * flags on after the new game's answers have been read, giving the state earlier play would have
 * left. Tests that read Data or GameTalk afterwards rely on the state of the run they just made.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;
using static GameRun;

public class PuzzleTests
{
	/// <summary>
	/// The exact line printed when a puzzle is failed; tests match it in full or as the end of the
	/// output.
	/// </summary>
	const string Retry = "(-1): 嘖！憑本公子的聰明才智怎麼可能解不出來，再試一次吧！";

	/// <summary>Runs the typed lines with every GameTalk.Rand drawing this value.</summary>
	static string PlayDrawing(int draw, params string[] lines)
	{
		// The current source is saved so the finally block can put it back; it is a static field,
		// so any later test in the same process would otherwise keep drawing the fixed value.
		Func<int, int, int> engine = GameTalk.s_RandSource;
		// Both bounds are ignored, so a draw of 2 is 2 whatever range the event asks for, even one
		// the value falls outside.
		GameTalk.s_RandSource = (min, max) => draw;
		try
		{
			return GameRun.Play(lines);
		}
		finally
		{
			GameTalk.s_RandSource = engine;
		}
	}

	/// <summary>Runs the typed lines with these flags on from the first action, as earlier play leaves them.</summary>
	static string PlayWithFlags(int[] flags, params string[] lines)
	{
		// The callback runs in BeforeFirstAction's ReadLine when the third line is requested,
		// after the two new-game answers and just before the first action line.
		return GameRun.PlayWith(() => { foreach (int flag in flags) Data.FlagON(flag); }, lines);
	}

	/// <summary>
	/// Each row gives the script, the role the talk is aimed at, the value every draw returns, and
	/// the puzzle number that draw must open; the typed "1" solves it.
	/// </summary>
	[Theory]
	[InlineData("M1001_LockGame", 4811, 2, 5)]
	[InlineData("M1002_LockGame", 4814, 0, 51)]
	[InlineData("M5001_LockGame", 4816, 1, 62)]
	[InlineData("M9001_LockGame", 4818, 4, 118)]
	[InlineData("M12001_LockGame", 4821, 1, 113)]
	public void LockGameOpensTheDrawnPuzzleAndSolvedHidesTheRole(string script, int role, int draw, int puzzle)
	{
		// Builds the action line, for example "M1001_LockGame DoTalk 4811", followed by "1" as the
		// puzzle's answer.
		string output = PlayDrawing(draw, script + " DoTalk " + role, "1");
		Assert.Contains("lock puzzle " + puzzle + " opens", output);
		Assert.True(Data.GetRoleState(role).m_Hide);
		Assert.True(Data.GetRoleState(role).m_NoCollider);
		Assert.Empty(FrameLoop.Errors);
	}

	[Fact]
	public void FailedLockPuzzleKeepsTheRoleAndSaysSo()
	{
		// No draw is fixed here; typing "2" fails the puzzle, so the retry line is printed and the
		// role stays shown.
		string output = GameRun.Play("M1001_LockGame DoTalk 4811", "2");
		Assert.Contains(Retry, output);
		Assert.False(Data.GetRoleState(4811).m_Hide);
	}

	[Fact]
	public void SolvedLockGameOf4001OpensTheChest()
	{
		// The talk is aimed at role 4001, but the chest checked afterwards is role 4824.
		PlayDrawing(7, "M4001_LockGame DoTalk 4001", "1");
		Assert.Equal(2031, Data.GetRoleState(4824).m_Motion);
		Assert.True(Data.GetRoleState(4824).m_NoCollider);
	}

	// The memory result is its own: a solved lock puzzle before it must not pass a failed memory puzzle.
	[Fact]
	public void JackIslandChainMovesOnOnlyOnTheMemoryResult()
	{
		GameRun.Play("M29001_JackIslandGame DoTalk 4830", "1");
		// The player travels to map 29001 and walks to the role brought in there; input has ended, so its puzzle fails.
		string output = GameRun.Act("travel 29001") + GameRun.ActToEnd("M29001_JackIslandGame DoTalk 4831");
		Assert.Contains("memory puzzle", output);
		Assert.Equal(28002, Data.GetRoleState(4830).m_MapID);
		Assert.Equal(29001, Data.GetRoleState(4831).m_MapID);
		// The third role not arriving at 29001 shows the chain stopped at the failed memory
		// puzzle.
		Assert.NotEqual(29001, Data.GetRoleState(4832).m_MapID);
		Assert.EndsWith(Retry, output.TrimEnd());
	}

	[Fact]
	public void RingsTurnedToTheAnswerPlayTheStory()
	{
		string output = PlayWithFlags(new[] { 1753 }, "M12001_Eight", "1", "4", "2", "4");
		Assert.Contains("ME29004", output);
		Assert.True(Data.GetFlag(1754));
	}

	[Fact]
	public void ThirdFailedTurnOffersTheSkipThatPlaysThePlusStory()
	{
		// One wrong attempt is a single element with embedded newlines; Text joins elements with
		// "\n", so it is typed as five lines.
		string wrong = "M12001_Eight\n1\n1\n1\n1";
		// Three wrong attempts, then a fourth start answered "3", the skip option the test name
		// says is offered.
		string output = PlayWithFlags(new[] { 1753 }, wrong, wrong, wrong, "M12001_Eight", "3");
		Assert.DoesNotContain("ME29004", output);
		Assert.True(Data.GetFlag(3217));
		Assert.Contains("ME29003_plus", output);
	}

	[Fact]
	public void EggEventGivesItsDrawnLossAndCountsTheEgg()
	{
		// With every draw returning 2, the first party member is left with 93 HP and 95 MP.
		PlayDrawing(2, "Egg_Event DoTalk 6020");
		C_RoleDataEx hero = Data.GetRoleData(Data.GetParty()[0]);
		Assert.Equal(93, hero.m_HP);
		Assert.Equal(95, hero.m_MP);
		Assert.True(Data.GetFlag(7820));
		Assert.True(Data.GetRoleState(6020).m_Disable);
	}

	[Fact]
	public void EggGiveItemGivesOnce()
	{
		// The same talk runs twice; each item count staying at 1 shows the second talk gives
		// nothing.
		GameRun.Play("Egg_GiveItem DoTalk 6161", "Egg_GiveItem DoTalk 6161");
		Assert.Equal(1, Data.GetItemCount(1485));
		Assert.Equal(1, Data.GetItemCount(5017));
		Assert.True(Data.GetFlag(7961));
		Assert.True(Data.GetRoleState(6161).m_Disable);
	}

	[Fact]
	public void EggOnlyBattleCountsTheEggAndRemovesIt()
	{
		PlayDrawing(3, "Egg_OnlyBattle DoTalk 6006", "1");
		Assert.True(Data.GetFlag(7806));
		Assert.True(Data.GetRoleState(6006).m_Disable);
	}

	[Fact]
	public void EggShopOpensItsShopAndCountsTheEgg()
	{
		string output = GameRun.Play("Egg_ShopNPC DoTalk 6002");
		Assert.Contains("shop 31", output);
		Assert.True(Data.GetFlag(7802));
		Assert.Equal(28002, Data.GetRoleState(2302).m_MapID);
	}

	[Fact]
	public void MagicEggBeforeItsTimeCountsNothing()
	{
		string output = GameRun.Play("Egg_MegicEgg DoTalk 6125");
		Assert.Contains("(2109): 好像還不到時候呢！", output);
		Assert.Equal(0, GameTalk.GetEggNumber());
	}

	[Fact]
	public void MagicEggsAddToTheEggCount()
	{
		PlayWithFlags(new[] { 1205, 28 }, "Egg_MegicEgg DoTalk 6125", "Egg_MegicEgg DoTalk 6763");
		Assert.Equal(2, GameTalk.GetEggNumber());
		Assert.True(Data.GetFlag(7925));
		Assert.True(Data.GetRoleState(6763).m_Disable);
	}

	[Fact]
	public void EggLifeSpeaksTheLatestStage()
	{
		string output = PlayWithFlags(new[] { 7511, 7500, 7501 }, "EggLife");
		Assert.Contains("怎麼……又看到這東西了？？而且蛋怎麼會說話？", output);
		Assert.False(Data.GetFlag(7511));
	}

	[Fact]
	public void Egg6200WithoutEggsHasNothingToShow()
	{
		string output = GameRun.Play("Egg6200");
		Assert.Contains("(6200): 要打開好像還缺少了什麼。", output);
	}

	[Fact]
	public void Egg6200AfterTheTenthEpisodeOffersTheReplayList()
	{
		// Range(7500, 10) turns on flags 7500 to 7509; "7" is then typed as the answer.
		string output = PlayWithFlags(Enumerable.Range(7500, 10).ToArray(), "Egg6200", "7");
		Assert.Contains("是否想要回味一下精彩的彩蛋人生呢。", output);
		Assert.Contains("(6200): 那麼，想看時再過來找我吧！", output);
	}

	static int[] EggKingFlags()
	{
		// Range(7801, 119) covers 7801 to 7919, Range(7925, 35) covers 7925 to 7959 and
		// Range(7970, 15) covers 7970 to 7984; 7952 lies inside the second range.
		return Enumerable.Range(7801, 119).Concat(Enumerable.Range(7925, 35))
			.Concat(new[] { 7961, 7963, 7965, 7966, 7967 }).Concat(Enumerable.Range(7970, 15))
			.Concat(new[] { 7986, 7987, 7988, 8000 }).ToArray();
	}

	// The last egg found (6152 sets 7952) grants the collection achievement, unless another is still missing.
	[Theory]
	[InlineData(0, true)]
	[InlineData(8000, false)]
	public void LastEggGrantsTheCollectionAchievement(int alsoMissing, bool granted)
	{
		// 7952 is always removed so the talk sets it last; with alsoMissing 0 nothing else is
		// removed, since 0 is not in the list, while 8000 leaves a second flag missing.
		int[] flags = EggKingFlags().Where(f => f != 7952 && f != alsoMissing).ToArray();
		string output = PlayWithFlags(flags, "Egg_GiveItem DoTalk 6152");
		Assert.Equal(granted, Data.CheckAchievement(1905));
		Assert.Equal(granted, output.Contains("achievement: 1905"));
	}
}
