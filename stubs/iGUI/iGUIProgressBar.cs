// Stand-in for the iGUI add-on (the GUI add-on the game's screens were made with, which can't be
// had): a progress bar. Nothing is drawn.
namespace iGUI
{
	public class iGUIProgressBar : iGUIElement
	{
	}
}
