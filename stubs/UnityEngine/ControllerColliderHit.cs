// Stand-in for the Unity engine's ControllerColliderHit: what a character controller hit while moving.
// No physics runs: whoever moves the character makes the hit and delivers OnControllerColliderHit.
namespace UnityEngine
{
	public class ControllerColliderHit
	{
		public ControllerColliderHit(Collider collider, Vector3 moveDirection)
		{
			this.collider = collider;
			this.moveDirection = moveDirection;
		}

		public Collider collider { get; private set; }

		public Vector3 moveDirection { get; private set; }

		public GameObject gameObject
		{
			get { return collider.gameObject; }
		}

		public Transform transform
		{
			get { return collider.transform; }
		}
	}
}
