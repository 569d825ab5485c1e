/*
 * Pauses and resumes the target Animation's default clip as a Player-tagged object enters or
 * leaves this trigger, by flipping the state's speed between 1 and 0. Entering starts the clip at
 * speed 1 when it is not playing. Without m_IsLoop, enter and exit each act only once.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
public class M_AnimationTriggerPause : MonoBehaviour 
{
	public bool  m_IsLoop;
	public Animation m_AnimationObject;

	bool m_EnterHasTriggered;
	bool m_ExitHasTriggered;

	AnimationState m_AnimationState;

	void Awake()
	{
		m_EnterHasTriggered = false;
		m_ExitHasTriggered = false;

		rigidbody.useGravity = false;
		rigidbody.isKinematic = true;

		m_AnimationState = m_AnimationObject[m_AnimationObject.clip.name];
	}

	void Start()
	{
	}
	
	void OnTriggerEnter(Collider other)
	{
		if (other.tag != "Player")
			return;
		
		if (!m_IsLoop && m_EnterHasTriggered)
			return;

		if(m_AnimationState == null)
			return;

		m_EnterHasTriggered = true;

		if(m_AnimationObject.isPlaying)
		{
			// Only exact speeds of 0 and 1 are toggled; any other speed is left unchanged.
			if(m_AnimationState.speed == 1)
			{
				m_AnimationState.speed = 0.0f;
			}
			else if(m_AnimationState.speed == 0)
			{
				m_AnimationState.speed = 1.0f;
			}
		}
		else
		{
			m_AnimationObject.Play();
			m_AnimationState.speed = 1.0f;
		}
	}

	void OnTriggerExit(Collider other)
	{
		if (other.tag != "Player")
			return;
		
		if (!m_IsLoop && m_ExitHasTriggered)
			return;

		if(m_AnimationState == null)
			return;

		m_ExitHasTriggered = true;

		if(m_AnimationState.speed == 1)
		{
			m_AnimationState.speed = 0.0f;
		}
		else if(m_AnimationState.speed == 0)
		{
			m_AnimationState.speed = 1.0f;
		}
	}
}
