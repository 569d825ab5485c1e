// Stand-in for the Unity engine's MeshCollider: a collider like the others (see Collider).
namespace UnityEngine
{
	public class MeshCollider : Collider
	{
	}
}
