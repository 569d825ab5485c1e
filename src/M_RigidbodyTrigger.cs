/*
 * When a Player-tagged collider enters this kinematic trigger, it plays a named sound after a
 * delay. It then applies the configured gravity, kinematic, trigger and renderer-enabled flags to
 * the listed rigidbodies, colliders and renderers.
 */
using UnityEngine;
using System.Collections;

[RequireComponent(typeof(Rigidbody))]
public class M_RigidbodyTrigger : MonoBehaviour
{
	// 刚体
	public bool m_UseGravity = false;
	public bool m_IsKinematic = false;
	public Rigidbody[] m_Rigidbodys;
	
	// 碰撞
	public bool m_IsTrigger = false;
	public Collider[] m_Colliders;
	
	// 渲染
	public bool m_IsEnabled = false;
	public Renderer[] m_Renderers;
	
	// 声音
	public string m_SoundName;
	public float m_SoundDelayTime = 0.0f;
	
	// Use this for initialization
	void Start ()
	{
		// Keeps this trigger body from falling or being pushed while it still receives trigger
		// events.
		rigidbody.useGravity = false;
		rigidbody.isKinematic = true;
	}
	
	void OnTriggerEnter( Collider other ){
		if( other.tag != "Player" ){
			return;
		}
		
		// 播放声音
		StartCoroutine( PlaySound( m_SoundName, m_SoundDelayTime ) );
		
		// 刚体
		if( m_Rigidbodys == null ){
			return;
		}
		
		foreach( Rigidbody rigidbody in m_Rigidbodys ){
			// Empty slots in the arrays are skipped.
			if( rigidbody == null ){
				continue;
			}
			
			rigidbody.useGravity = m_UseGravity;
			rigidbody.isKinematic = m_IsKinematic;
		}
		
		// 碰撞
		if( m_Colliders == null ){
			return;
		}
		
		foreach( Collider collider in m_Colliders ){
			if( collider == null ){
				continue;
			}
			
			collider.isTrigger = m_IsTrigger;
		}
		
		// 渲染
		if( m_Renderers == null ){
			return;
		}
		
		foreach( Renderer renderer in m_Renderers ){
			if( renderer == null ){
				continue;
			}
			
			renderer.enabled = m_IsEnabled;
		}
	}
	
	IEnumerator PlaySound( string soundName, float delayTime ){
		yield return new WaitForSeconds( delayTime );
		
		AudioClip audioClip = MusicEffectGenerator.GetAudioClip( soundName );
		if( audioClip == null ){
			Debug.LogWarning( soundName + " not be found " );
			yield break;
		}
		if( SoundSettingSystem.Instance == null ){
			// Falls back to volume 2.0 when no sound settings exist.
			AudioSource.PlayClipAtPoint( audioClip, transform.position, 2.0f );
		}
		else{
			AudioSource.PlayClipAtPoint( audioClip, transform.position, SoundSettingSystem.Instance.GetEffectVolume() );
		}
	}
}
