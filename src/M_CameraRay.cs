using UnityEngine;

/// <summary>
/// When selected, draws a red 2000-unit gizmo ray along the object's forward axis.
/// </summary>
public class M_CameraRay : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	void OnDrawGizmosSelected() {
		Gizmos.color = Color.red;
		Vector3 direction = transform.TransformDirection (Vector3.forward)*2000.0f;
		Gizmos.DrawRay (transform.position, direction);
	}
}
