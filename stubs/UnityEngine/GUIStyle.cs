// Stand-in for the Unity engine's GUIStyle: a named look of a GUI element; nothing is drawn.
namespace UnityEngine
{
	public class GUIStyle
	{
		public string name = string.Empty;
	}
}
