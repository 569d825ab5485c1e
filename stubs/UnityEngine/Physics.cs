// Stand-in for the Unity engine's Physics queries, answered over the scene's colliders by their
// bounds (see Collider).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Physics
	{
		static IEnumerable<Collider> Colliders()
		{
			foreach (GameObject go in FrameLoop.Objects)
			{
				if (!go.m_Active)
					continue;
				foreach (Component c in go.m_Components.ToArray())
				{
					Collider collider = c as Collider;
					if (collider != null && !collider.m_Destroyed)
						yield return collider;
				}
			}
		}

		/// <summary>The colliders whose box reaches into the sphere.</summary>
		public static Collider[] OverlapSphere(Vector3 position, float radius)
		{
			List<Collider> found = new List<Collider>();
			foreach (Collider c in Colliders())
			{
				Vector3 min = c.BoundsMin, max = c.BoundsMax;
				Vector3 nearest = new Vector3(Mathf.Clamp(position.x, min.x, max.x), Mathf.Clamp(position.y, min.y, max.y), Mathf.Clamp(position.z, min.z, max.z));
				if (Vector3.Distance(nearest, position) <= radius)
					found.Add(c);
			}
			return found.ToArray();
		}

		/// <summary>The nearest box the ray enters; a box the ray starts inside is not hit, as in the engine.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			Vector3 d = direction.normalized;
			float best = float.PositiveInfinity;
			foreach (Collider c in Colliders())
			{
				float enter = Enter(origin, d, c.BoundsMin, c.BoundsMax);
				if (enter > 0f && enter < best)
					best = enter;
			}
			if (float.IsPositiveInfinity(best))
				return false;
			hitInfo.point = origin + d * best;
			return true;
		}

		/// <summary>How far along the ray it enters the box, or -1 where it misses or starts inside.</summary>
		static float Enter(Vector3 o, Vector3 d, Vector3 min, Vector3 max)
		{
			float near = float.NegativeInfinity, far = float.PositiveInfinity;
			float[] oc = { o.x, o.y, o.z }, dc = { d.x, d.y, d.z }, lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(dc[i]) < 1e-9f)
				{
					if (oc[i] < lo[i] || oc[i] > hi[i])
						return -1f;
					continue;
				}
				float t1 = (lo[i] - oc[i]) / dc[i], t2 = (hi[i] - oc[i]) / dc[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			return near <= far && near > 0f ? near : -1f;
		}
	}
}
