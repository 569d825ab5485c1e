using System;
using System.Collections;
using UnityEngine;
using Xunit;

public class BattleTests
{
	/// <summary>
	/// Plays a new game whose first action is a talk that takes partner 2 along, calls
	/// GameTalk.CallFight(fightId) and says a line after WaitFightOver (no script in the build
	/// starts a battle yet: the talk stands for one); the lines answer the battle.
	/// </summary>
	static string Fight(int fightId, params string[] answers)
	{
		return GameRun.PlayWith(() =>
		{
			Swd6Application.instance.StartCoroutine(Talk(fightId));
			FrameLoop.RunWhileBusy(3000);
		}, answers);
	}

	static IEnumerator Talk(int fightId)
	{
		GameTalk.AddPartner(2, false);
		yield return GameTalk.CallFight(fightId);
		yield return GameTalk.WaitFightOver();
		yield return GameTalk.WaitTalkMsg(1, "after the battle");
	}

	/// <summary>Battle 664 (no script) on a new game whose input has ended: each round's turn passes to the next.</summary>
	static FightSceneManager Battle()
	{
		GameRun.Play();
		Swd6Application.instance.StartCoroutine(GameTalk.CallFight(664));
		return UI_Fight.Instance.m_FightSceneManager;
	}

	[Fact]
	public void Battle101RunsFS101ToItsWinAndTheTalkGoesOn()
	{
		string output = Fight(101, "1");
		Assert.Contains("motion: monster 1 plays 617\nmotion: monster 2 plays 613\n", output);
		Assert.Contains("battle 101: won\n(1): after the battle", output);
		Assert.Empty(FrameLoop.Errors);
	}

	[Theory]
	[InlineData(664, "won", new[] { "1" })]
	[InlineData(664, "lost", new[] { "3", "2" })]
	[InlineData(1, "lost", new[] { "3", "1" })]
	[InlineData(1, "won", new[] { "3", "2" })]
	[InlineData(101, "lost", new[] { "2" })]
	[InlineData(169, "lost", new[] { "1" })]
	[InlineData(43, "won", new[] { "1" })]
	public void TheScriptOrTheTypedAnswerDecidesTheOutcome(int fightId, string outcome, string[] answers)
	{
		string output = Fight(fightId, answers);
		Assert.Contains("battle " + fightId + ": " + outcome + "\n(1): after the battle", output);
		Assert.Empty(FrameLoop.Errors);
	}

	/// <summary>CME15006 leaves the hero alone just before battle 169, whose script reads party slot 1.</summary>
	[Fact]
	public void AScriptReadsAPartySlotTheGamesPartyDoesNotFill()
	{
		string output = GameRun.Play("CME15006 DoTalk", "1");
		Assert.Contains("motion: party fighter 1 plays 610\nbattle 169: lost\nstory: ME15006 ends\nstory: ME15007", output);
		Assert.Empty(FrameLoop.Errors);
	}

	[Theory]
	[InlineData(1, false, true)]
	[InlineData(1, true, true)]
	[InlineData(0, false, false)]
	public void ASideWithNoOneStandingEndsTheBattle(int roleType, bool escape, bool won)
	{
		FightSceneManager fight = Battle();
		int count = roleType == 0 ? fight.m_PartyRoles.Count : fight.m_Monsters.Count;
		for (int i = 0; i < count; i++)
		{
			if (escape)
				FightTalk.Escape(roleType, i);
			else
				FightTalk.Dead(roleType, i);
		}
		GameRun.Frames(2);
		Assert.True(fight.m_Over);
		Assert.Equal(won, fight.m_Win);
	}

	[Fact]
	public void WaitRoundEndsOnlyOnceTheRoundHasBegun()
	{
		Battle();
		bool done = false;
		Swd6Application.instance.StartCoroutine(Then(FightTalk.WaitRound(2), () => done = true));
		for (int i = 0; i < 300 && FightTalk.GetCurrentRound() < 2; i++)
		{
			Assert.False(done);
			FrameLoop.Step();
		}
		GameRun.Frames(2);
		Assert.True(done);
	}

	static IEnumerator Then(IEnumerator wait, Action then)
	{
		yield return wait;
		then();
	}

	[Fact]
	public void SuspendHoldsTheRoundsAndResumeReleasesThem()
	{
		Battle();
		FightTalk.Suspend();
		GameRun.Frames(300);
		Assert.Equal(1, FightTalk.GetCurrentRound());
		FightTalk.Resume();
		GameRun.Frames(70);
		Assert.Equal(2, FightTalk.GetCurrentRound());
	}

	[Theory]
	[InlineData(0)]
	[InlineData(1)]
	public void HPMPAndAPSettersEachSetTheirOwnValue(int roleType)
	{
		Battle();
		FightTalk.SetHP(roleType, 0, 11);
		FightTalk.SetMP(roleType, 0, 22);
		FightTalk.SetAP(roleType, 0, 33);
		Assert.Equal(new[] { 11, 22, 33 }, new[] { FightTalk.GetHP(roleType, 0), FightTalk.GetMP(roleType, 0), FightTalk.GetAP(roleType, 0) });
	}
}
