using UnityEngine;

/// <summary>
/// The viewers' orbit camera: it stays at its distance from its target, looking at it, and the mouse
/// turns it around the target. There is no mouse here, so it keeps the angle it has.
/// </summary>
public class M_MouseOrbitImproved : MonoBehaviour
{
	/// <summary>No code shows the distance; 5 units are taken.</summary>
	const float Distance = 5f;

	public Transform m_Target;

	void LateUpdate()
	{
		if (m_Target == null)
			return;
		transform.position = m_Target.position - transform.forward * Distance;
	}
}
