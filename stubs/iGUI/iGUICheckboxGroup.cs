// Stand-in for the iGUI add-on (the GUI add-on the game's screens were made with, which can't be
// had): a group of check boxes. Nothing is drawn.
namespace iGUI
{
	public class iGUICheckboxGroup : iGUIElement
	{
	}
}
