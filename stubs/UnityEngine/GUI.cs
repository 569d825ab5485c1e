// Stand-in for the Unity engine's immediate-mode GUI: nothing is drawn. The frame loop calls OnGUI
// once a frame; whoever stands in for the player clicks a button by its text for the coming frame,
// and the button drawn with that text answers true in that frame's OnGUI.
namespace UnityEngine
{
	public class GUI
	{
		static string s_Click;

		public static GUISkin skin { get; set; }

		/// <summary>The player clicks the button showing that text in the coming frame.</summary>
		public static void Click(string text)
		{
			s_Click = text;
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			if (s_Click == null || s_Click != text)
				return false;
			s_Click = null;
			return true;
		}

		/// <summary>A click no button took is gone after the frame's OnGUI.</summary>
		internal static void EndFrame()
		{
			s_Click = null;
		}
	}
}
