/*
 * Drives talk scripts and direct GameTalk calls through GameRun, checking the transcript and the
 * data left in Data and GameTalk. In that transcript, menus print their options, the typed answer
 * is echoed after "> ", and money changes print as "money: ". Some tests call GameTalk straight
 * after a bare Play(), which runs only the new game, and then read the state those calls leave.
 */
using UnityEngine;
using Xunit;
using static GameRun;

public class TalkTests
{
	[Fact]
	public void TalkMenuAnswerBuysTheHideAndTheTalkChangesWithTheFlag()
	{
		// Money starts at 500, and buying the hide prints "money: -100", leaving 400; the second
		// Talk1608 then shows the line for the flag the purchase set.
		string output = GameRun.Play("Talk1608", "1", "Talk1608");
		Assert.Contains("menu: 要買嗎？\n  1. 羊皮？我要買！\n  2. 那是甚麼？我才不要呢。\n> 1\nmoney: -100\n(1608): 這是您要的羊皮！", output);
		Assert.EndsWith("> Talk1608\n(1608): 乖羊兒，好好跟著我，不許亂跑啊。\n", output);
		Assert.Equal(400, Data.m_Money);
		Assert.True(GameTalk.CheckItem(1577, 1));
		Assert.True(GameTalk.GetFlag(18116));
		Assert.Empty(FrameLoop.Errors);
	}

	[Fact]
	public void NewGameGivesItemsMoneyFlagAndNameThenAsksForTheFirstStory()
	{
		// PlayFromStart adds no NewGame answers, so "Ling" is typed as the name and "1" answers
		// the first battle.
		string output = GameRun.PlayFromStart("Ling", "1");
		Assert.True(GameTalk.CheckItem(1301, 3));
		Assert.False(GameTalk.CheckItem(1301, 4));
		Assert.Equal(500, Data.m_Money);
		Assert.True(GameTalk.GetFlag(1001));
		Assert.Equal("Ling", Data.GetRoleData(1).BaseRoleData.Name);
		Assert.Contains("story: ME11000", output);
		Assert.False(Swd6Application.instance.m_ExploreSystem.LockPlayer);
		Assert.False(GameObject.Find("Camera").GetComponent<Camera>().enabled);
		Assert.False(GameObject.Find("Menu Listener").GetComponent<AudioListener>().enabled);
	}

	[Fact]
	public void MoneyCheckPassesAtTheExactAmountAndFailsBelowIt()
	{
		// Across the run the money falls from 500 to 0, and the last Talk960, reached with nothing
		// left, ends the output with its refusal line.
		string output = GameRun.Play("Talk960", "1", "Talk1608", "1", "Talk960", "1");
		Assert.Equal(0, Data.m_Money);
		Assert.True(GameTalk.CheckItem(1577, 1));
		Assert.EndsWith("(960): 我這小本生意，您沒帶銅貝可不是作弄我？\n", output);
	}

	[Fact]
	public void MenuAsksAgainUntilAnOfferedOptionIsTyped()
	{
		// "3" and "x" are not offered options, so each prints "choose one of: 1, 2" and asks
		// again; declining with "2" leaves the money at 500.
		string output = GameRun.Play("Talk1608", "3", "x", "2");
		Assert.Contains("> 3\nchoose one of: 1, 2\n> x\nchoose one of: 1, 2\n> 2\n(1608): 您當真不買嗎？", output);
		Assert.Equal(500, Data.m_Money);
	}

	[Fact]
	public void TalkShowsTheStageItsFlagsAreIn()
	{
		GameRun.Play();
		// The flag is set after the run ends, and Act reads the talk on that changed state.
		GameTalk.FlagON(1051);
		string output = GameRun.Act("Talk514");
		Assert.StartsWith("(514): 翠翠，子先生的酒不夠了，妳快叫大順送去啊！", output);
	}

	[Fact]
	public void QuestIsHeldFromAddedUntilFinishedOrFailed()
	{
		GameRun.Play();
		Assert.False(GameTalk.HasQuest(4001));
		GameTalk.AddQuest(4001);
		GameTalk.AddQuest(4002);
		Assert.True(GameTalk.HasQuest(4001));
		GameTalk.FinishQuest(4001);
		GameTalk.FailQuest(4002);
		Assert.False(GameTalk.HasQuest(4001));
		Assert.False(GameTalk.HasQuest(4002));
	}

	[Fact]
	public void OptionsSetBeforeALineAreAskedWithItThenCleared()
	{
		string output = GameRun.Play("Talk1608", "2", "Quest4525 RunQuest", "1");
		Assert.Contains("menu: (2525): 嗯嗯，那你要現在再幫我問問她嗎？\n  1. 要\n  2. 不要\n> 1\n(-1): 也好，我就再去一次吧。\n", output);
	}

	[Fact]
	public void ShownMissionLeavesItsFlagOffSoItsZoneEventRuns()
	{
		// The final "Partner2" is typed as the joining partner's name, which the last check reads
		// back.
		string output = GameRun.Play("CME14005 DoTalk", "1", "CME11003 DoTalk", "CME11003 DoTalk", "ATp10001", "Partner2");
		Assert.Contains("> Partner2\nguide: 131\nparty: 2 joins\n", output);
		Assert.Equal("Partner2", Data.GetRoleData(2).BaseRoleData.Name);
	}

	[Fact]
	public void FlagsFollowPartnersInTheParty()
	{
		GameRun.Play();
		// The partner number and the flag it sets are the same value, 3 in both calls here.
		GameTalk.AddPartner(3, true);
		Assert.True(GameTalk.GetFlag(3));
		GameTalk.RemovePartner(3, false);
		Assert.False(GameTalk.GetFlag(3));
	}

	[Fact]
	public void ItemsAreTakenEvenWhenTheMessageIsNotWaitedFor()
	{
		GameRun.Play();
		// The new game gives three of item 1301, so taking two leaves exactly one.
		GameTalk.ShowDeleteItemMsg(1301, 2, true);
		Assert.True(GameTalk.CheckItem(1301, 1));
		Assert.False(GameTalk.CheckItem(1301, 2));
	}
}
