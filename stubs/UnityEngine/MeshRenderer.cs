// Stand-in for the Unity engine's MeshRenderer: a renderer of a MeshFilter's mesh (see Renderer).
namespace UnityEngine
{
	public class MeshRenderer : Renderer
	{
	}
}
