// Stand-in for the Unity engine's Shader: only a reference scripts hand on; nothing is drawn.
namespace UnityEngine
{
	public sealed class Shader : Object
	{
	}
}
