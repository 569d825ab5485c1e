// Stand-in for the Unity engine's Input: there is no keyboard; whoever stands in for the player
// presses a key or a virtual button by name for the next frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Input
	{
		internal static readonly Dictionary<string, int> s_Pressed = new Dictionary<string, int>();

		/// <summary>The key (a KeyCode name) or virtual button of that name goes down in the coming frame.</summary>
		public static void Press(string name)
		{
			s_Pressed[name] = FrameLoop.s_Frame;
		}

		/// <summary>A key pressed for the coming frame is held in that frame.</summary>
		public static bool GetKey(KeyCode key)
		{
			return GetButtonDown(key.ToString());
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return GetButtonDown(key.ToString());
		}

		/// <summary>True during the frame the button went down.</summary>
		public static bool GetButtonDown(string buttonName)
		{
			int frame;
			return s_Pressed.TryGetValue(buttonName, out frame) && frame == FrameLoop.s_Frame;
		}
	}
}
