// Stand-in for the iGUI add-on (the GUI add-on the game's screens were made with, which can't be
// had): a window of elements. Nothing is drawn.
namespace iGUI
{
	public class iGUIWindow : iGUIContainer
	{
	}
}
