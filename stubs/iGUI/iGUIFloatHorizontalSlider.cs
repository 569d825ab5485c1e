// Stand-in for the iGUI add-on (the GUI add-on the game's screens were made with, which can't be
// had): a slider of real numbers. Nothing is drawn; it keeps the value and maximum scripts set, and
// the player moves it (a number handed on by the program's start) within 0 and its maximum.
using System;
using System.Globalization;

namespace iGUI
{
	public class iGUIFloatHorizontalSlider : iGUIElement
	{
		public float value { get; set; }

		public float max { get; set; }

		protected override bool TakeEntry(string input)
		{
			float number;
			if (!float.TryParse(input, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
				return false;
			// The slider's least value is not in the code; 0 is taken.
			value = Math.Max(0f, Math.Min(number, max));
			return true;
		}
	}
}
