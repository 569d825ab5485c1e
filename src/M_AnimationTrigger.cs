/*
 * Plays an enter clip when an object tagged Player enters this trigger, and an exit clip when it
 * leaves. The first state of the target Animation becomes the enter clip and the last later state
 * becomes the exit clip. Unless m_IsLoop is set, each clip fires only once.
 */
using UnityEngine;

[RequireComponent(typeof(Rigidbody))]
public class M_AnimationTrigger : MonoBehaviour
{
	public bool  m_IsLoop;
	public Animation m_AnimationObject;

	AnimationClip m_EnterAnimation;
	AnimationClip m_ExitAnimation;

	bool m_EnterHasTriggered;
	bool m_ExitHasTriggered;

	void Awake()
	{
		m_EnterHasTriggered = false;
		m_ExitHasTriggered = false;
		
		// Kinematic and without gravity, the required Rigidbody stays in place while still letting
		// trigger events fire.
		rigidbody.useGravity = false;
		rigidbody.isKinematic = true;
	}

	void Start()
	{
		if(m_AnimationObject == null)
		{
			enabled = false;
			return;
		}

		foreach(AnimationState	state in m_AnimationObject)
		{
			if(m_EnterAnimation==null)
			{
				m_EnterAnimation = state.clip;
			}
			else
			{
				m_ExitAnimation = state.clip;
			}
		}
	}
	
	void OnTriggerEnter(Collider other)
	{
		if (other.tag != "Player")
			return;
		
		if (!m_IsLoop && m_EnterHasTriggered)
			return;

		if(m_AnimationObject == null)
			return;
		
		if(m_EnterAnimation == null)
			return;

		m_EnterHasTriggered = true;

		m_AnimationObject.Play(m_EnterAnimation.name);
	}

	void OnTriggerExit(Collider other)
	{
		if (other.tag != "Player")
			return;
		
		if (!m_IsLoop && m_ExitHasTriggered)
			return;
		
		if(m_AnimationObject == null)
			return;
		
		if(m_ExitAnimation == null)
			return;
		
		m_ExitHasTriggered = true;
		
		m_AnimationObject.Play(m_ExitAnimation.name);
	}
}
