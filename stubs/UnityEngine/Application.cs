// Stand-in for the Unity engine's Application.
namespace UnityEngine
{
	public sealed class Application
	{
		/// <summary>The program is the game playing, never the editor.</summary>
		public static bool isPlaying
		{
			get { return true; }
		}
	}
}
