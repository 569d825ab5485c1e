using UnityEngine;

/// <summary>Finds parts of a character's skeleton by bone name.</summary>
public static class TransformTool
{
	/// <summary>The first transform named so in the hierarchy under root (root included), depth first, or null.</summary>
	public static Transform SearchHierarchyForBone(Transform root, string name)
	{
		foreach (Transform bone in root.gameObject.GetComponentsInChildren<Transform>())
		{
			if (bone.name == name)
				return bone;
		}
		return null;
	}
}
