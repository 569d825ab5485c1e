// Stand-in for the iGUI add-on (the GUI add-on the game's screens were made with, which can't be
// had): the callback an element calls on a click or a change of value.
namespace iGUI
{
	public delegate void iGUIEventCallback(iGUIElement caller);
}
