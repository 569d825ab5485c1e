using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A character's effect events, a data asset loaded from Resources
/// ("CharacterAnimationEventHolder/&lt;object name&gt;_Effect"). The assets are not in the first commit.
/// </summary>
public class AnimationEffectEventHolder : ScriptableObject
{
	public List<AnimationEffectEvent> content = new List<AnimationEffectEvent>();
}
