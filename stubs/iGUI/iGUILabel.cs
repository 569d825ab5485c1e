// Stand-in for the iGUI add-on (the GUI add-on the game's screens were made with, which can't be
// had): a label; a change of its text prints one line (see iGUIElement).
namespace iGUI
{
	public class iGUILabel : iGUIElement
	{
	}
}
