// Stand-in for the maths helper Util of the engine's Locomotion System add-on (global namespace),
// which two scripts call and the first commit does not hold.
using UnityEngine;

public class Util
{
	/// <summary>The vector less its part along the plane's normal.</summary>
	public static Vector3 ProjectOntoPlane(Vector3 v, Vector3 normal)
	{
		Vector3 n = normal.normalized;
		return v - n * Vector3.Dot(v, n);
	}
}
