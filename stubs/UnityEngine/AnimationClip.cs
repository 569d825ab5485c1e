// Stand-in for the Unity engine's AnimationClip: a named clip of a set length. The keyframes are not
// in the first commit; whoever sets up a scene gives a clip its length.
namespace UnityEngine
{
	public sealed class AnimationClip : Object
	{
		/// <summary>Seconds; a new clip is empty, as in the engine.</summary>
		public float length { get; set; }
	}
}
