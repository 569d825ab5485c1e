// Stand-in for the Unity engine's ExecuteInEditMode attribute: the script also runs in the editor.
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute
	{
	}
}
