using System.Collections.Generic;

/// <summary>The effects one animation event spawns; attached ones follow the character.</summary>
public class EffectEvent
{
	public bool isAttached;
	public List<Effect> effects = new List<Effect>();
}
