using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A character's sound events, a data asset loaded from Resources
/// ("CharacterAnimationEventHolder/&lt;object name&gt;_Music"). The assets are not in the first commit.
/// </summary>
public class AnimationMusicEventHolder : ScriptableObject
{
	public List<AnimationMusicEvent> content = new List<AnimationMusicEvent>();
}
