// Stand-in for the Unity engine's WrapMode: what a clip does at its end (the stand-in's clips play once).
namespace UnityEngine
{
	public enum WrapMode
	{
		Default = 0,
		Once = 1,
	}
}
