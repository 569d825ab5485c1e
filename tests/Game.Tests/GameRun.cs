using System;
using System.IO;

/// <summary>Runs the program on typed actions and returns what it printed.</summary>
public static class GameRun
{
	public static string Play(params string[] lines)
	{
		return Capture(() => Program.Run(new StringReader(string.Join("\n", lines) + "\n"), true));
	}

	/// <summary>One more action after a run, on the state the run left.</summary>
	public static string Act(string line)
	{
		return Capture(() => Program.Act(line));
	}

	static string Capture(Action run)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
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
