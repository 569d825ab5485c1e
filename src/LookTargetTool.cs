/*
 * Each frame, also in edit mode, rotates this object to face m_Target when set.
 */
using UnityEngine;
[ExecuteInEditMode]
public class LookTargetTool : MonoBehaviour {
	public Transform m_Target;
	Transform m_MyTransform;

	void Start () {
		m_MyTransform = transform;
	}
	
	void Update () {
		if (m_Target == null)
			return;
		m_MyTransform.LookAt(m_Target);
	}
}
