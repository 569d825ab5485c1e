// Stand-in for the iGUI add-on (the GUI add-on the game's screens were made with, which can't be
// had): a button; the player's click calls its clickCallback (see iGUIElement).
namespace iGUI
{
	public class iGUIButton : iGUIElement
	{
	}
}
