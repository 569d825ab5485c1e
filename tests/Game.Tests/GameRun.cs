using System.IO;

/// <summary>Runs the program on typed actions and returns what it printed.</summary>
public static class GameRun
{
	public static string Play(params string[] lines)
	{
		TextWriter console = System.Console.Out;
		StringWriter output = new StringWriter();
		System.Console.SetOut(output);
		try
		{
			Program.Run(new StringReader(string.Join("\n", lines) + "\n"), true);
		}
		finally
		{
			System.Console.SetOut(console);
		}
		return output.ToString();
	}
}
