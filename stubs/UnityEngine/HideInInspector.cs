// Stand-in for the Unity engine's HideInInspector attribute: marks a field the editor hides.
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute
	{
	}
}
