using UnityEngine;

/// <summary>Makes effects by name: a copy of the prefab under Effects/ in the Resources folder, as the animation events load them.</summary>
public static class EffectGenerator
{
	/// <summary>Which resources the effects come from; which folder each kind reads is not in the code, so all read Effects/.</summary>
	public static void Init(ENUM_ResourceType resourceType)
	{
	}

	public static GameObject CreateEffectGameObject(string effectName)
	{
		Object prefab = Resources.Load("Effects/" + effectName);
		if (prefab == null)
			return null;
		return Object.Instantiate(prefab) as GameObject;
	}
}
