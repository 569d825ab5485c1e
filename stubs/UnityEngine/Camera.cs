// Stand-in for the Unity engine's Camera: renders nothing, keeps what scripts set.
namespace UnityEngine
{
	public sealed class Camera : Behaviour
	{
	}
}
