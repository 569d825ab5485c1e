/*
 * Looks up per-clip effect and sound events for this object and fires them. Start loads two holder
 * assets from Resources, named after the object with _Effect and _Music suffixes. playEffect and
 * playMusic find the entry whose clipName matches the Animation component's default clip and pick
 * the event at the given index. They then spawn every listed effect prefab or play every listed
 * clip at this object's position.
 */
using UnityEngine;
using System.Collections.Generic;

public class M_AnimationEventSetting : MonoBehaviour
{
	//Animation effect event
	[HideInInspector]
	private List<AnimationEffectEvent> currentAnimationEffectEvents;
	private AnimationEffectEvent currentAnimationEffectEvent;	
	
	//Animation music event
	[HideInInspector]
	private List<AnimationMusicEvent> currentAnimationMusicEvents;
	private AnimationMusicEvent currentAnimationMusicEvent;
	
	void Start ()
	{
		//Animation effect
		string path1="CharacterAnimationEventHolder/"+gameObject.name+"_Effect";
		// For an object named "Hero" this loads CharacterAnimationEventHolder/Hero_Effect; a
		// missing asset only logs, and later playEffect calls return early.
		AnimationEffectEventHolder animationEffectEventHolder=Resources.Load(path1) as AnimationEffectEventHolder;
		if(animationEffectEventHolder!=null)
		{
			currentAnimationEffectEvents=animationEffectEventHolder.content;
		}
		else
		{
			Debug.Log("CharacterAnimationEventHolder is null");
		}
		
		//Animation music
		string path2="CharacterAnimationEventHolder/"+gameObject.name+"_Music";
		AnimationMusicEventHolder animationMusicEventHolder=Resources.Load(path2) as AnimationMusicEventHolder;
		if(animationMusicEventHolder!=null)
		{
			currentAnimationMusicEvents=animationMusicEventHolder.content;
		}
		else
		{
			Debug.Log("animationMusicEventHolder is null");
		}
	}
	
	public void playEffect(int index)
	{
		if(currentAnimationEffectEvents==null)
		{
			Debug.Log("currentCharacterAnimationEvents is null");
			return;
		}
		
		// Uses animation.clip, the component's default clip, not whichever state happens to be
		// playing.
		currentAnimationEffectEvent=getAnimationEffectEvent(animation.clip.name);
		if(currentAnimationEffectEvent==null)
		{
			Debug.Log("currentAnimationEvent is null");
			return;
		}
		
		// index must be a valid position in effectEvents; it is not checked here.
		EffectEvent effectEvent=currentAnimationEffectEvent.effectEvents[index];
		createEffects(effectEvent);
	}
	
	public void playMusic(int index)
	{
		if(currentAnimationMusicEvents==null)
		{
			Debug.Log("currentAnimationMusicEvents is null");
			return;
		}
		
		currentAnimationMusicEvent=getAnimationMusicEvent(animation.clip.name);
		if(currentAnimationMusicEvent==null)
		{
			Debug.Log("currentAnimationMusicEvent is null");
			return;
		}
		
		MusicEvent musicEvent=currentAnimationMusicEvent.musicEvents[index];
		createMusics(musicEvent);
	}
	
	private AnimationEffectEvent getAnimationEffectEvent(string name)
	{
		// Returns the first entry with a matching clip name, or null when none matches.
		foreach(AnimationEffectEvent aeEvent in currentAnimationEffectEvents)
		{
			if(aeEvent.clipName==name)
			{
				return aeEvent;
			}
		}
		return null;
	}
	
	private AnimationMusicEvent getAnimationMusicEvent(string name)
	{
		foreach(AnimationMusicEvent amEvent in currentAnimationMusicEvents)
		{
			if(amEvent.clipName==name)
			{
				return amEvent;
			}
		}
		return null;
	}
	
	private void createEffects(EffectEvent effectEvent)
	{
		foreach(Effect effect in effectEvent.effects)
		{
			if(effect.effectName==string.Empty)
			{
				continue;
			}
			
			Object effectPrefab=Resources.Load("Effects/"+effect.effectName);
			if(effectPrefab==null)
			{
				Debug.LogWarning("effectPrefab is null");
				continue;
			}
			
			GameObject ef=Instantiate(Resources.Load("Effects/"+effect.effectName)) as GameObject;
			// Both color properties are set so that shaders using either name receive the tint.
			ef.renderer.material.SetColor("_Color",effect.effectColor);
			ef.renderer.material.SetColor("_TintColor",effect.effectColor);
			ef.transform.position=transform.position;
			if(effectEvent.isAttached)
			{
				// Attached effects follow the object; otherwise they stay where they were spawned.
				ef.transform.parent=transform;
			}
			// A zero or negative lifeTime leaves the instance in the scene.
			if(effect.lifeTime>0)
			{
				Destroy(ef,effect.lifeTime);
			}
		}
	}
	
	private void createMusics(MusicEvent musicEvent)
	{
		foreach(Music music in musicEvent.musics)
		{
			if(music.musicName==string.Empty)
			{
				continue;
			}
			
			// A missing asset, or one that is not an AudioClip, comes back null from the as cast
			// and is skipped silently.
			AudioClip musicPrefab=Resources.Load("Musics/"+music.musicName) as AudioClip;
			if(musicPrefab==null)
			{
				continue;
			}
			
			AudioSource.PlayClipAtPoint(musicPrefab,transform.position);
		}
	}
}
