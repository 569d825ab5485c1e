/*
 * Plays a named sound clip or spawns a named effect at this object's position and rotation,
 * looking each up by name; an unknown name only logs a warning.
 */
using UnityEngine;

public class M_PlaySound : MonoBehaviour{
	// 播放声效
	public void PlaySound( string soundName ){
		AudioClip audioClip = MusicEffectGenerator.GetAudioClip( soundName );
		if( audioClip == null ){
			Debug.LogWarning( soundName + " not be found " );
			return;
		}
		if( SoundSettingSystem.Instance == null ){
			// With no sound settings instance, a fixed volume of 2.0 is used instead of the effect
			// volume setting.
			AudioSource.PlayClipAtPoint( audioClip, transform.position, 2.0f );
		}
		else{
			AudioSource.PlayClipAtPoint( audioClip, transform.position, SoundSettingSystem.Instance.GetEffectVolume() );
		}
	}
	
	// 播放特效
	public void PlayEffect( string effectName ){
		GameObject gameObject = EffectGenerator.CreateEffectGameObject( effectName );
		if( gameObject == null ){
			Debug.LogWarning( effectName + " not be found " );
			return;
		}
		
		// 确保换位置
		gameObject.transform.position = transform.position;
		gameObject.transform.rotation = transform.rotation;
	}
}
