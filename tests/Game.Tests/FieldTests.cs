/*
 * Tests of field jobs, each driven through GameRun.Play as typed action lines after a new game and
 * then checked against the game data the run leaves: map and player position, flags, role motions,
 * items, quests and favourability. The first group has one test per job group; the later tests pin
 * the rules those jobs rest on, often setting flags or items directly and running one more action
 * with ActToEnd. `using static GameRun` lets Data here mean GameRun.Data.
 */
using UnityEngine;
using Xunit;
using static GameRun;

public class FieldTests
{
	static void AssertAt(int mapId, float x, float y, float z)
	{
		Assert.Equal(mapId, Data.m_MapID);
		// The positions are compared as printed text, so they count as equal when they print
		// alike, not only when every float matches.
		Assert.Equal(new Vector3(x, y, z).ToString(), Data.m_PlayerPos.ToString());
	}

	// One test a job group, as typed.

	[Fact]
	public void PortalChangesTheMapOnlyWhenItsFlagsAllow()
	{
		// Tp11013 runs after Tp11011, and its question is answered "1".
		string output = GameRun.Play("Tp11011", "Tp11013", "1");
		// The move to 12002 at (68, -7.2, 48) must not be printed, yet the run still ends on map
		// 12002 at another point.
		Assert.DoesNotContain("map: 12002 at (68, -7.2, 48)", output);
		Assert.True(Data.GetFlag(3022));
		AssertAt(12002, 68.5f, -7.2f, 28f);
	}

	[Fact]
	public void GivingUpInTheTrapRoomResetsItsTrapsAndSendsThePlayerBack()
	{
		// "giveup" answers inside the trap room before "1".
		GameRun.Play("Trap4027", "giveup", "1");
		Assert.False(Data.GetFlag(7240));
		Assert.Equal(601, Data.GetRoleState(4040).m_Motion);
		Assert.True(Data.GetFlag(3241));
		AssertAt(12002, 68f, -7.2f, 48f);
	}

	[Fact]
	public void TrapDeathSendsThePlayerBackAndFreesHim()
	{
		// The test's single action line, used as it stands.
		string output = GameRun.Play("JalvizoByQUARETRA RestartOnTrapDie");
		Assert.Contains("sound: die", output);
		AssertAt(21001, 43.863f, -3.336f, -8.226f);
		Assert.False(Swd6Application.instance.m_ExploreSystem.LockPlayer);
		Assert.False(JalvizoByQUARETRA.m_IsTrapDie);
	}

	[Theory]
	[InlineData("Trap4102")]
	[InlineData("Trap4104")]
	public void FloorTrapLowersTheSpikesWhoseFlagsItClears(string trap)
	{
		// Both spikes are triggered first, so the chosen floor trap has raised flags to clear.
		GameRun.Play("Trap4099", "Trap4098", trap);
		Assert.False(Data.GetFlag(7298));
		Assert.False(Data.GetFlag(7299));
		Assert.Equal(2008, Data.GetRoleState(4098).m_Motion);
		Assert.Equal(2008, Data.GetRoleState(4099).m_Motion);
	}

	[Theory]
	[InlineData("Trap4057", 4058)]
	[InlineData("Trap4085", 4086)]
	public void SwitchLeavesTheRaisedBarrierItsRestingMotion(string trap, int raised)
	{
		GameRun.Play(trap);
		// The queued motion is checked, not the current one.
		Assert.Equal(2009, Data.GetRoleState(raised).m_QueuedMotion);
	}

	[Fact]
	public void StopWalksThePlayerBack()
	{
		string output = GameRun.Play("Stop_1000_01");
		// Speaker -1 says the warning before the player is walked back.
		Assert.Contains("(-1): 前頭霧看起來好詭異，還是不要再繼續前進了吧！", output);
		Assert.Equal(new Vector3(608f, 18.9f, 835.5f).ToString(), Data.m_PlayerPos.ToString());
	}

	[Fact]
	public void PartnerTalkChangesFavourabilityOnce()
	{
		// The partner is talked to four times around a DoTalk story, yet each favourability ends
		// at 10.
		GameRun.Play("PartnerTalk_4022", "AME210010 DoTalk", "PartnerTalk_4022", "PartnerTalk_4022", "PartnerTalk_4022 DoTalk");
		Assert.Equal(10, Data.GetFavorability(1, 3));
		Assert.Equal(10, Data.GetFavorability(4, 3));
	}

	[Theory]
	[InlineData("1", true)]
	[InlineData("2", false)]
	public void QuestOfferTakesThePlayersAnswerAfterItsQuestion(string answer, bool accepted)
	{
		string output = GameRun.Play("Quest4505 GiveQuest", answer);
		// The offer's line must come before its question.
		Assert.True(output.IndexOf("就你吧！") < output.IndexOf("quest 4505: accept?"));
		Assert.Equal(accepted, GameTalk.HasQuest(4505));
		// Accepting sets 18013 and declining sets 18030, so each answer leaves exactly one of the
		// two on.
		Assert.Equal(accepted, Data.GetFlag(18013));
		Assert.Equal(!accepted, Data.GetFlag(18030));
	}

	[Fact]
	public void QuestGiverWithNothingToSayFreesThePlayer()
	{
		GameRun.Play("Quest0010 GiveQuest");
		Assert.False(Swd6Application.instance.m_ExploreSystem.LockPlayer);
	}

	[Fact]
	public void QuestItemsComeWhileTheQuestIsHeldAndTheReportFinishesIt()
	{
		// Item 6501 is picked up once before the quest is given and twice while it is held, then
		// 6502, then the report.
		string output = GameRun.Play("QuestItem_4510 6501", "Quest4510 GiveQuest", "QuestItem_4510 6501", "QuestItem_4510 6501",
			"QuestItem_4510 6502", "Quest4510 ReportQuest");
		Assert.Equal(4, Data.GetItemCount(1560));
		Assert.True(GameTalk.IsDisableRole(6501));
		Assert.Equal(Enum_QuestState.Finished, Data.GetQuestState(4510));
		Assert.Contains("fly pet 2", output);
	}

	[Fact]
	public void QuestReportGivesTheMobGuardBeforeTheQuestFinishes()
	{
		string output = GameRun.Play("Quest4017 GiveQuest", "Quest4017 ReportQuest", "1");
		Assert.Contains("mob guard: got 2260", output);
		Assert.True(output.IndexOf("mob guard: got 2260") < output.IndexOf("quest finished: 4017"));
	}

	[Fact]
	public void RoleThatLeftTheFieldIsNotThere()
	{
		string output = GameRun.Play("M1001_LockGame DoTalk 4811", "1", "M1001_LockGame DoTalk 4811");
		// TrimEnd drops the last newline, so the run must end on the role-missing line.
		Assert.EndsWith("> M1001_LockGame DoTalk 4811\nrole 4811 is not there", output.TrimEnd());
	}

	[Fact]
	public void SavePointOpensTheSaveScreen()
	{
		Assert.Contains("save/load screen opens", GameRun.Play("SavePoint"));
	}

	[Fact]
	public void RoomPlaysItsMusic()
	{
		Assert.Contains("music: 224/224", GameRun.Play("M001_Home"));
	}

	// The rules the jobs rest on.

	[Fact]
	public void PotRealmReturnsThePlayerWhereHeCameFrom()
	{
		// Tp11036 is taken here once, which leaves the player off map 27001.
		GameRun.Play("Tp10051", "Tp11036");
		Assert.NotEqual(27001, Data.m_MapID);
		GameRun.ActToEnd("Tp11036");
		AssertAt(27001, 35f, -12f, 19.5f);
	}

	[Theory]
	[InlineData(1, true)]
	[InlineData(0, false)]
	public void HandInTakesTheItemsOnlyWhenAllAreHeld(int lastItemCount, bool handedIn)
	{
		GameRun.Play();
		foreach (int item in new int[] { 1403, 1406, 1412, 1434 })
			Data.ChangeItem(item, 1);
		// With 0 the set lacks 1428, so the hand-in must take nothing: 1403 stays at 1 and flag
		// 4903 stays off.
		Data.ChangeItem(1428, lastItemCount);
		GameRun.ActToEnd("Quest4020 RunQuest");
		Assert.Equal(handedIn, Data.GetFlag(4903));
		Assert.Equal(handedIn ? 0 : 1, Data.GetItemCount(1403));
	}

	[Theory]
	[InlineData("Tp11025")]
	[InlineData("Tp11026")]
	[InlineData("Tp11027")]
	public void AnyOfTheSharedPortalsFinishesTheMissionOfTheStory(string portal)
	{
		GameRun.Play();
		// Flag 1553 is the precondition the shared portals check.
		Data.FlagON(1553);
		Assert.Contains("mission: 9046", GameRun.ActToEnd(portal));
		Assert.True(Data.GetFlag(9045));
	}

	[Theory]
	[InlineData("Tp11025_1")]
	[InlineData("Tp11026_1")]
	[InlineData("Tp11027_1")]
	public void AnyOfTheSharedPortalsGivesTheAchievementOfTheStory(string portal)
	{
		GameRun.Play();
		Data.FlagON(1807);
		GameRun.ActToEnd(portal);
		Assert.True(Data.CheckAchievement(9));
	}

	[Fact]
	public void PortalFailsTheQuestOfTheRoleItMoves()
	{
		GameRun.Play("Quest4003 GiveQuest", "1");
		// Flag 1358 is set after accepting quest 4003, so the portal moves its role and fails the
		// quest.
		Data.FlagON(1358);
		GameRun.ActToEnd("Tp10016 DoTalk");
		Assert.Equal(Enum_QuestState.Failed, Data.GetQuestState(4003));
		Assert.False(GameTalk.HasQuest(4003));
		Assert.Equal(6001, Data.m_MapID);
	}
}
