using UnityEngine;

/// <summary>One effect of an animation event: the prefab's name under Effects/, its tint and how long it lasts (0 or less: for good).</summary>
public class Effect
{
	public string effectName = string.Empty;
	public Color effectColor;
	public float lifeTime;
}
