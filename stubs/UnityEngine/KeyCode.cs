// Stand-in for the Unity engine's KeyCode: the keys scripts ask for.
namespace UnityEngine
{
	public enum KeyCode
	{
		Space = 32,
		UpArrow = 273,
		DownArrow = 274,
	}
}
