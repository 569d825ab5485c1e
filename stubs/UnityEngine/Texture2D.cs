// Stand-in for the Unity engine's Texture2D: only a reference scripts hand on; nothing is drawn.
namespace UnityEngine
{
	public class Texture2D : Object
	{
	}
}
