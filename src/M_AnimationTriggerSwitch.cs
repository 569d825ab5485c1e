/*
 * Alternates between two clips on the target Animation each time a Player-tagged object enters
 * this trigger.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
public class M_AnimationTriggerSwitch : MonoBehaviour 
{
	public Animation m_AnimationObject;
	public AnimationClip m_EnterAnimation1;
	public AnimationClip m_EnterAnimation2;

	int m_Counter;
	
	void Awake()
	{
		this.rigidbody.useGravity = false;
		this.rigidbody.isKinematic = true;

		// Starting at 1 (odd) makes the first entry play m_EnterAnimation1, the second play
		// m_EnterAnimation2, and so on.
		m_Counter = 1;
	}	
	
	void Start()
	{
		if(m_AnimationObject == null)
		{
			this.enabled = false;
			return;
		}
	}
	
	void OnTriggerEnter(Collider other)
	{
		if (other.tag != "Player")
			return;
		
		if(m_AnimationObject == null)
		{
			return;
		}
		
		if(m_EnterAnimation1 == null)
		{
			return;
		}
		
		if(m_EnterAnimation2 == null)
			return;

		if(m_Counter % 2 == 1)
		{
			m_AnimationObject.Play(m_EnterAnimation1.name);
		}
		else
		{
			m_AnimationObject.Play(m_EnterAnimation2.name);
		}

		m_Counter++;
	}
}
