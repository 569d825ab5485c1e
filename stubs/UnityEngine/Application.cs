// Stand-in for the Unity engine's Application.
using System;
using System.IO;

namespace UnityEngine
{
	public sealed class Application
	{
		/// <summary>The program is the game playing, never the editor.</summary>
		public static bool isPlaying
		{
			get { return true; }
		}

		/// <summary>The game's Assets folder: beside the program, where the folders kept beside it (DBF) are copied.</summary>
		public static string dataPath
		{
			get { return Path.Combine(AppContext.BaseDirectory, "Assets"); }
		}

		/// <summary>The player leaves the game; the stand-in only says so.</summary>
		public static void Quit()
		{
			Console.Out.WriteLine("application: quit");
		}
	}
}
