using System.Collections.Generic;

/// <summary>The effect events of one animation clip, by the index an animation event passes.</summary>
public class AnimationEffectEvent
{
	public string clipName;
	public List<EffectEvent> effectEvents = new List<EffectEvent>();
}
