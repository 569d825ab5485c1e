// Stand-in for the Unity engine's Light: lights nothing, keeps what scripts set.
namespace UnityEngine
{
	public sealed class Light : Behaviour
	{
		public float intensity { get; set; } = 1f;
	}
}
