// Stand-in for the Unity engine's Random.
namespace UnityEngine
{
	public sealed class Random
	{
		static System.Random s_Random = new System.Random();

		/// <summary>The int form excludes max, as the engine's does.</summary>
		public static int Range(int min, int max)
		{
			return max <= min ? min : s_Random.Next(min, max);
		}

		/// <summary>The float form may give either end, as the engine's does.</summary>
		public static float Range(float min, float max)
		{
			return min + (float)s_Random.NextDouble() * (max - min);
		}
	}
}
