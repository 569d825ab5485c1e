// Stand-in for the Unity engine's Rigidbody: no physics is simulated. It keeps its flags, and a force
// changes its velocity as one physics step of the engine would (mass 1); nothing moves it after that.
using System;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public bool isKinematic { get; set; }

		public bool useGravity { get; set; } = true;

		public Vector3 velocity { get; set; }

		/// <summary>A kinematic body takes no force.</summary>
		public void AddForce(Vector3 force)
		{
			if (!isKinematic)
				velocity += force * FrameLoop.DeltaTime;
		}

		/// <summary>Pushes away from the explosion (moved down by upwardsModifier), weaker with distance, none past the radius.</summary>
		public void AddExplosionForce(float explosionForce, Vector3 explosionPosition, float explosionRadius, float upwardsModifier)
		{
			Vector3 centre = explosionPosition - new Vector3(0f, upwardsModifier, 0f);
			Vector3 away = transform.position - centre;
			float distance = Vector3.Distance(transform.position, explosionPosition);
			if (explosionRadius > 0f && distance > explosionRadius)
				return;
			float falloff = explosionRadius > 0f ? 1f - distance / explosionRadius : 1f;
			AddForce(away.normalized * explosionForce * falloff);
		}
	}
}
