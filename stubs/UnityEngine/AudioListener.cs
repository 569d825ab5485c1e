// Stand-in for the Unity engine's AudioListener: hears nothing, keeps whether it is enabled.
namespace UnityEngine
{
	public sealed class AudioListener : Behaviour
	{
	}
}
