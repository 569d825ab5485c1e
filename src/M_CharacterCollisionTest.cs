using UnityEngine;

public class M_CharacterCollisionTest : MonoBehaviour {
	public float pushPower = 2.0F;
	void Start () {
	
	}
	

	void OnControllerColliderHit   (ControllerColliderHit hit   ){
		
		if (hit.gameObject.name == "Cube")
			return; // we dont want to push this specific cube in this script example
		Rigidbody body = hit.collider.attachedRigidbody;
		
		// no rigidbody
		if (body == null || body.isKinematic)
			return;
		
		// We dont want to push objects below us
		if (hit.moveDirection.y < -1.3F)
			return;
		
		// Calculate push direction from move direction,
		// we only push objects to the sides never up and down
		Vector3 pushDir = hit.transform.position - transform.position;
		// Flattened against this object's up axis so the push stays sideways.
		pushDir = Util.ProjectOntoPlane(pushDir, transform.up);
		
		// Velocity is replaced, not added: with pushPower 2 the body moves at up to 2 sideways and
		// 0.4 upward.
		Vector3 newVelocity = new Vector3(pushDir.normalized.x, 0.2f, pushDir.normalized.z);
		
		// Apply the push
		body.velocity = newVelocity * pushPower;
	}
}
