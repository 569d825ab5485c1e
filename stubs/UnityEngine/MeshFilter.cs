// Stand-in for the Unity engine's MeshFilter: holds the mesh its object shows.
namespace UnityEngine
{
	public sealed class MeshFilter : Component
	{
		public Mesh sharedMesh { get; set; }

		/// <summary>The same mesh as sharedMesh: nothing here needs the engine's per-object copy.</summary>
		public Mesh mesh
		{
			get { return sharedMesh; }
			set { sharedMesh = value; }
		}
	}
}
