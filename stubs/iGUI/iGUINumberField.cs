// Stand-in for the iGUI add-on (the GUI add-on the game's screens were made with, which can't be
// had): a number field. Nothing is drawn; it keeps the number the player types (handed on by the
// program's start).
using System.Globalization;

namespace iGUI
{
	public class iGUINumberField : iGUIElement
	{
		public float value { get; set; }

		protected override bool TakeEntry(string input)
		{
			float number;
			if (!float.TryParse(input, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
				return false;
			value = number;
			return true;
		}
	}
}
