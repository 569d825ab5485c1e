/*
 * Plays an open clip on the target Animation and then deactivates this object. This happens either
 * when Space is pressed while a Player-tagged object stays in the trigger, or when the object is
 * clicked within m_Dist of the player.
 */
using UnityEngine;

public class M_AnimationTrigger_Open : MonoBehaviour
{
	public Animation m_AnimationObject;
	public AnimationClip m_OpenAnimation;
	public float m_Dist = 20.0f;

	void Awake()
	{
	}	
	
	void Start()
	{
		if(m_AnimationObject == null)
		{
			this.enabled = false;
			return;
		}
	}
	 
	void OnTriggerStay(Collider other)
	{
		if (other.tag != "Player")
			return;

		if(m_AnimationObject == null)
		{
			return;
		}

		if(m_OpenAnimation == null)
		{
			return;
		}
		
		if(Input.GetKeyDown(KeyCode.Space))
		{
			PlayAnimation();
			// EnterTalk is set on Space while this object stays active, and cleared otherwise or on
			// leaving the zone. Both are skipped when Swd6Application.instance is null.
			if(Swd6Application.instance!=null)
					Swd6Application.instance.m_ExploreSystem.PlayerController.EnterTalk=this.gameObject.active;
		}
	}
	
	void OnTriggerExit(Collider other)
	{
		
		if(Swd6Application.instance!=null)
			Swd6Application.instance.m_ExploreSystem.PlayerController.EnterTalk=false;
	}
	public void PlayAnimation()
	{
		// A clip that is already playing blocks a new start. Deactivating this object afterward
		// stops its trigger and mouse callbacks, so it opens only once.
		if(m_AnimationObject.isPlaying)
		{
			return;
		}
		m_AnimationObject.Play(m_OpenAnimation.name);
		this.gameObject.active  = false;	
	}
	public void OnMouseDown()
	{
		if(m_AnimationObject == null)
		{
			return;
		}
		
		if(m_OpenAnimation == null)
		{
			return;
		}
		
		// An m_Dist of 0 or less skips the distance check, so any click opens.
		if(m_Dist > 0.0f)
		{
			float dist;
			//原先的直接获取主摄像机位置不对，改为获取player
			GameObject player = GameObject.FindGameObjectWithTag("Player");
			if(player != null)
			{
				Vector3 playerpos = player.transform.position;
				dist = Vector3.Distance(playerpos, this.gameObject.transform.position);
			}
			else
			{
				// With no Player-tagged object in the scene, distance is measured from the main
				// camera instead.
				dist = Vector3.Distance(Camera.main.transform.position, this.gameObject.transform.position);
			}
			
			if(dist > m_Dist)
			{
				return;
			}			
		}			

		this.PlayAnimation();
	}
	public void OnMouseExit()
	{
	}
}
