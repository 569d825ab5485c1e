// Stand-in for the Unity engine's Collider: no physics runs; the program's start delivers the
// trigger messages a collider would cause.
namespace UnityEngine
{
	public class Collider : Component
	{
	}
}
