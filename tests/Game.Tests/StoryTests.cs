/*
 * Tests that play story scenes and check the printed lines for order and simulated timing.
 * TimedWriter stamps each line with Time.time, TimeOf reads a line's stamp back, and AssertInOrder
 * checks that lines appear one after another.
 */
using System;
using System.Globalization;
using System.IO;
using UnityEngine;
using Xunit;

public class StoryTests
{
	/// <summary>Prints each line after the simulated time it was written at.</summary>
	class TimedWriter : StringWriter
	{
		public override void WriteLine(string value)
		{
			// The invariant culture keeps the stamp in the "1.234" form on any machine, so TimeOf
			// can parse it back.
			base.WriteLine(Time.time.ToString("0.000", CultureInfo.InvariantCulture) + " " + value);
		}
	}

	static float TimeOf(string output, string line)
	{
		// Searching for the space, the line and its newline matches a whole line after its stamp.
		// For "1.234 fade to 0 over 1 s\n", at points to the space and start to the "1", giving
		// "1.234".
		int at = output.IndexOf(" " + line + "\n", StringComparison.Ordinal);
		Assert.True(at >= 0, "missing: " + line);
		int start = output.LastIndexOf('\n', at) + 1;
		return float.Parse(output.Substring(start, at - start), CultureInfo.InvariantCulture);
	}

	static void AssertInOrder(string output, params string[] lines)
	{
		// Each search starts after the last match, so the lines must appear in this order, and a
		// repeated text matches its next occurrence.
		int at = 0;
		foreach (string line in lines)
		{
			int next = output.IndexOf(line, at, StringComparison.Ordinal);
			Assert.True(next >= 0, "missing after the lines before: " + line);
			at = next + line.Length;
		}
	}

	[Fact]
	public void AStoryPlaysItsStepsInOrderHeldByItsWaitsAndTakesItsEnding()
	{
		// The TimedWriter goes through Capture, which sets its NewLine to "\n", the ending TimeOf
		// looks for.
		string text = GameRun.Capture(() => Program.Run(new StringReader(GameRun.Text(GameRun.Lines(GameRun.NewGame, "EggE00001"))), true), new TimedWriter());
		// The text is cut at the action so the new game's lines cannot match.
		text = text.Substring(text.IndexOf("> EggE00001", StringComparison.Ordinal));
		AssertInOrder(text, "story: EggE00001 on map", "caption: 彩蛋人生　第一集", "fade to 0 over 1 s",
			"(2101): 金蛋你要記住", "(2108): 銀蛋家的蛋？", "Role_2108 moves to R2108_1", "fade to 1 over 2 s",
			"story: EggE00001 ends, back to exploring", "map: 1000 at (334.84, 19.1, 655.89) facing 180");
		// The fade runs on while the sound starts; Sleep(1.0f) holds the first line for a second.
		float fadeIn = TimeOf(text, "fade to 0 over 1 s");
		// The sound must start at the fade's own stamp, to three decimals.
		Assert.Equal(fadeIn, TimeOf(text, "sound: ambient 257"), 3);
		Assert.InRange(TimeOf(text, "(2101): 金蛋你要記住，身為我們金蛋家的獨子，長大後絕對不能跟銀蛋家的蛋來往。") - fadeIn, 1f, 1.1f);
		Assert.Equal(1000, GameRun.Data.m_MapID);
		Assert.Equal(180f, GameRun.Data.m_PlayerDir);
		Assert.Empty(FrameLoop.Errors);
	}

	[Fact]
	public void ATriggerGoesOnOnlyAfterTheLastStoryOfItsChain()
	{
		string output = GameRun.Play("CME11004 DoTalk");
		AssertInOrder(output, "> CME11004 DoTalk", "story: ME11004 on map 3001", "story: ME11004 ends",
			"story: ME11004_plus on map 3002", "story: ME11004_plus ends, back to exploring", "mission: 9004");
	}

	[Theory]
	[InlineData("CME210009", "CME210008")]
	[InlineData("CME210008", "CME210009")]
	public void TheSecondOfThePairedTriggersFadesBackInAfterTheJointScene(string first, string second)
	{
		// Either trigger order must end with the second fading back in after the joint scene.
		string output = GameRun.Play(first + " DoTalk", second + " DoTalk");
		AssertInOrder(output, "> " + second + " DoTalk", "story: ME210010 ends, back to exploring",
			"map: 9001 at (82, 0.1, -30.5) facing 180", "fade to 0 over 0.5 s");
	}

	[Fact]
	public void AfterTheNightStoryTheNextMissionIsShownNotTheOneJustDone()
	{
		string output = GameRun.Play("CME28002 DoTalk");
		AssertInOrder(output, "mission done: 9103", "party: 4 joins", "mission: 9058");
	}

	[Fact]
	public void ACameraMovesToItsOwnPoint()
	{
		AssertInOrder(GameRun.Play("ME14004"), "story: ME14004", "camera: Camera_17 moves to C17p2 over 10 s");
	}

	[Fact]
	public void AChainToAStoryThatIsNotThereEndsTheChain()
	{
		string output = GameRun.Play("ME33016");
		AssertInOrder(output, "story: ME33016 ends", "story ME33017: there is no such story");
		// After the chain ends, no object named ME33016 is left in the scene.
		Assert.Null(GameObject.Find("ME33016"));
	}
}
