using System;
using System.IO;
using UnityEngine;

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
		return Capture(() => Program.Run(new StringReader(Text(lines)), true));
	}

	/// <summary>A new game, then these lines, with the action run just before the first action line is read.</summary>
	public static string PlayWith(Action beforeFirstAction, params string[] lines)
	{
		return Capture(() => Program.Run(new BeforeFirstAction(Text(Lines(NewGame, lines)), beforeFirstAction), true));
	}

	class BeforeFirstAction : StringReader
	{
		readonly Action m_Run;
		int m_Read;

		public BeforeFirstAction(string text, Action run) : base(text)
		{
			m_Run = run;
		}

		// The first lines answer the new game; the action runs before the first action is read.
		public override string ReadLine()
		{
			if (++m_Read == NewGame.Length + 1)
				m_Run();
			return base.ReadLine();
		}
	}

	/// <summary>The lines as one text, each ended by a newline (as typed, or as printed).</summary>
	public static string Text(params string[] lines)
	{
		return string.Join("\n", lines) + "\n";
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

	/// <summary>One more action after a run, and what it started let run out.</summary>
	public static string ActToEnd(string line)
	{
		return Capture(() => { Program.Act(line); FrameLoop.RunWhileBusy(36000); });
	}

	public static GameDataSystem Data
	{
		get { return Swd6Application.instance.m_GameDataSystem; }
	}

	public static T Place<T>(string name) where T : Component
	{
		return new GameObject(name).AddComponent<T>();
	}

	/// <summary>An animated object (a model of the scene) with its clips, each this long.</summary>
	public static Animation Animated(string name, float length, params string[] clips)
	{
		Animation animation = Place<Animation>(name);
		foreach (string clip in clips)
			animation.AddClip(new AnimationClip { name = clip, length = length }, clip);
		return animation;
	}

	/// <summary>Steps frames of the scene as it stands.</summary>
	public static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
			FrameLoop.Step();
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
