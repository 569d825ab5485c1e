// Stand-in for the Unity engine's ScriptableObject: the base of data assets kept in Resources.
namespace UnityEngine
{
	public class ScriptableObject : Object
	{
	}
}
