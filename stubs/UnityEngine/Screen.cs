// Stand-in for the Unity engine's Screen: there is no screen; nothing is drawn.
namespace UnityEngine
{
	public sealed class Screen
	{
		/// <summary>No code shows the screen's size; 1024 by 768 is taken.</summary>
		public static int width
		{
			get { return 1024; }
		}

		public static int height
		{
			get { return 768; }
		}
	}
}
