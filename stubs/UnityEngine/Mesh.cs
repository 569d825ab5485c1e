// Stand-in for the Unity engine's Mesh: keeps the vertex arrays and the index lists of its submeshes
// (as triangle lists or as triangle strips). Nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Mesh : Object
	{
		Vector3[] m_Vertices = new Vector3[0];
		/// <summary>Per submesh: its indices, and whether they form a strip.</summary>
		readonly List<int[]> m_Indices = new List<int[]> { new int[0] };
		readonly List<bool> m_IsStrip = new List<bool> { false };

		public Vector3[] vertices
		{
			get { return (Vector3[])m_Vertices.Clone(); }
			set { m_Vertices = (Vector3[])value.Clone(); }
		}

		public Vector3[] normals { get; set; } = new Vector3[0];

		public Vector4[] tangents { get; set; } = new Vector4[0];

		public Vector2[] uv { get; set; } = new Vector2[0];

		/// <summary>The second texture coordinates.</summary>
		public Vector2[] uv1 { get; set; } = new Vector2[0];

		public Color[] colors { get; set; } = new Color[0];

		public int vertexCount
		{
			get { return m_Vertices.Length; }
		}

		public int subMeshCount
		{
			get { return m_Indices.Count; }
		}

		/// <summary>Setting the triangles makes the mesh one submesh of them.</summary>
		public int[] triangles
		{
			get { return GetTriangles(0); }
			set
			{
				m_Indices.Clear();
				m_IsStrip.Clear();
				m_Indices.Add((int[])value.Clone());
				m_IsStrip.Add(false);
			}
		}

		/// <summary>A strip is given as its triangles, every other one turned back to keep the winding; degenerate ones are dropped.</summary>
		public int[] GetTriangles(int submesh)
		{
			int[] indices = m_Indices[submesh];
			if (!m_IsStrip[submesh])
				return (int[])indices.Clone();
			List<int> list = new List<int>();
			for (int i = 0; i + 2 < indices.Length; i++)
			{
				int a = indices[i], b = indices[i + 1], c = indices[i + 2];
				if (a == b || b == c || a == c)
					continue;
				if ((i & 1) == 0)
					list.AddRange(new[] { a, b, c });
				else
					list.AddRange(new[] { b, a, c });
			}
			return list.ToArray();
		}

		/// <summary>A submesh kept as a triangle list has no strip: the answer is empty.</summary>
		public int[] GetTriangleStrip(int submesh)
		{
			return m_IsStrip[submesh] ? (int[])m_Indices[submesh].Clone() : new int[0];
		}

		public void SetTriangleStrip(int[] triangles, int submesh)
		{
			while (m_Indices.Count <= submesh)
			{
				m_Indices.Add(new int[0]);
				m_IsStrip.Add(false);
			}
			m_Indices[submesh] = (int[])triangles.Clone();
			m_IsStrip[submesh] = true;
		}
	}
}
