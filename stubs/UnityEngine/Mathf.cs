// Stand-in for the Unity engine's Mathf.
using System;

namespace UnityEngine
{
	public struct Mathf
	{
		public static float Clamp(float value, float min, float max)
		{
			return value < min ? min : (value > max ? max : value);
		}

		public static int Clamp(int value, int min, int max)
		{
			return value < min ? min : (value > max ? max : value);
		}

		public static float Abs(float f)
		{
			return Math.Abs(f);
		}
	}
}
