/*
 * A kinematic trigger volume that sends its step number to a rewind animation controller whenever
 * a Player-tagged collider enters.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
public class M_RewindAnimationTrigger : MonoBehaviour
{
	public int m_Number = 0;
	public M_RewindAnimationController m_RewindAnimationController;
	
	// Use this for initialization
	void Start ()
	{
		rigidbody.useGravity = false;
		rigidbody.isKinematic = true;
	}

	void OnTriggerEnter( Collider other ){
		if( other.tag != "Player" ){
			return;
		}
		
		// 向对象发出信号
		m_RewindAnimationController.Trigger( m_Number );
	}
}
