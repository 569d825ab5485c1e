// Stand-in for the Unity engine's Time: simulated, each frame of the stand-in's loop advances it
// by a fixed step, so waits cost no real time and run the same everywhere.
namespace UnityEngine
{
	public sealed class Time
	{
		public static float time
		{
			get { return FrameLoop.s_Time; }
		}

		public static float deltaTime
		{
			get { return FrameLoop.DeltaTime; }
		}

		/// <summary>The frames' steps are all alike, so the smoothed step is the step.</summary>
		public static float smoothDeltaTime
		{
			get { return FrameLoop.DeltaTime; }
		}

		public static int frameCount
		{
			get { return FrameLoop.s_Frame; }
		}
	}
}
