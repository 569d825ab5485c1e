// Stand-in for the Unity engine's AudioClip: a named sound; the sound itself is not in the first commit.
namespace UnityEngine
{
	public sealed class AudioClip : Object
	{
	}
}
