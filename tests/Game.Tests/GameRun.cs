using System;
using System.IO;

/// <summary>Runs the program on typed actions and returns what it printed.</summary>
public static class GameRun
{
	/// <summary>What the new game asks before the first action: the name (kept) and the first battle (won).</summary>
	public static readonly string[] NewGame = { "", "1" };

	/// <summary>A new game, then these lines.</summary>
	public static string Play(params string[] lines)
	{
		return PlayFromStart(Lines(NewGame, lines));
	}

	public static string PlayFromStart(params string[] lines)
	{
		return Capture(() => Program.Run(new StringReader(string.Join("\n", lines) + "\n"), true));
	}

	public static string[] Lines(string[] first, params string[] then)
	{
		string[] all = new string[first.Length + then.Length];
		first.CopyTo(all, 0);
		then.CopyTo(all, first.Length);
		return all;
	}

	/// <summary>One more action after a run, on the state the run left.</summary>
	public static string Act(string line)
	{
		return Capture(() => Program.Act(line));
	}

	/// <summary>Steps frames of the scene as it stands.</summary>
	public static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
			UnityEngine.FrameLoop.Step();
	}

	/// <summary>What was printed while the action ran (into the writer given, else a plain one).</summary>
	public static string Capture(Action run, StringWriter output = null)
	{
		TextWriter console = Console.Out;
		output = output ?? new StringWriter();
		output.NewLine = "\n";
		Console.SetOut(output);
		try
		{
			run();
		}
		finally
		{
			Console.SetOut(console);
		}
		return output.ToString();
	}
}
