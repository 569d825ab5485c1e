// Stand-in for the Unity engine's Collider: no physics runs; the program's start delivers the
// trigger messages a collider would cause. For the physics queries a collider fills a box: centred on
// its object, one unit wide in each of the object's scaled axes, turned with the world's axes.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool isTrigger { get; set; }

		/// <summary>The rigidbody the collider moves with: on its object or the nearest above it.</summary>
		public Rigidbody attachedRigidbody
		{
			get
			{
				for (Transform t = transform; t != null; t = t.parent)
				{
					Rigidbody body = t.GetComponent<Rigidbody>();
					if (body != null)
						return body;
				}
				return null;
			}
		}

		internal Vector3 BoundsMin
		{
			get { return transform.position - Extents; }
		}

		internal Vector3 BoundsMax
		{
			get { return transform.position + Extents; }
		}

		Vector3 Extents
		{
			get
			{
				Vector3 s = transform.lossyScale;
				return new Vector3(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z)) * 0.5f;
			}
		}
	}
}
