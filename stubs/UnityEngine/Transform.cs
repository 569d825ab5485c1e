// Stand-in for the Unity engine's Transform: keeps the position scripts set and read back.
namespace UnityEngine
{
	public class Transform : Component
	{
		public Vector3 position { get; set; }
	}
}
