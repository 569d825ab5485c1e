// Stand-in for the iGUI add-on (the GUI add-on the game's screens were made with, which can't be
// had): the callback a texture animation calls when it completes a cycle.
namespace iGUI
{
	public delegate void iGUIAnimationEventCallback(iGUITextureAnimation caller);
}
