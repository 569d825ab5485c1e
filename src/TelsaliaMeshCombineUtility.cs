using UnityEngine;

/// <summary>
/// Meshes are merged into one vertex buffer. Each instance's indices are shifted by the number of
/// vertices placed before it.
/// </summary>
public class TelsaliaMeshCombineUtility
{	
	/// Combine an array of Mesh with submeshes into one with submeshes.
	/// If you specify generateStrips then the resulting subelements are concatenated and reordered to produce an optimal strip.
	public static Mesh Combine(MeshInstance[] combines, bool generateStrips)
 	{
    	// Calculate maximal required buffer size
		int vertexCount = 0;
		int triangleIndexCount = 0;
		int stripIndexCount = 0;
		// This sizing pass must match the fill pass exactly, or the strip array is the wrong size.
		foreach (MeshInstance combine in combines)
		{
			if (combine.mesh)
			{
				vertexCount += combine.mesh.vertexCount;
				if (generateStrips)
				{
					// Strips generation requires concatenation of elements.
					int indexCount = combine.mesh.GetTriangleStrip(combine.subMeshIndex).Length;
					if (indexCount == 0)
					{
						// Strip generation failed - use triangles instead
						generateStrips = false;
					}
					else
					{
						// Start element aditional overhead
						if (stripIndexCount != 0)
						{
							// An odd position would flip the winding of the next strip. Three
							// bridging indices make it even (5 becomes 8), while two keep an even
							// position even.
							if ((stripIndexCount&1) == 1) 
								stripIndexCount += 3; // Add three extra indices to preserve winding order 
							else
								stripIndexCount += 2; // Add two extra indices to preserve winding order 
						}
						stripIndexCount += indexCount;
					}
				}
			}
		}

		// Copy mesh with submeshes into single mesh
		// Limitation of shared vertex buffers:
		// - Same amount of vertexattributes must be present in all meshes/submeshes
		
		if (!generateStrips)
		{
			// Count total amount of indices
			foreach(MeshInstance combine in combines)
			{
				if (combine.mesh)
				{
					// Triangle counts are taken only when strips are not used, including when
					// strip generation failed above.
					triangleIndexCount += combine.mesh.GetTriangles(combine.subMeshIndex).Length;
				}
			}
		}
		
		Vector3[]		vertices	=	new Vector3[vertexCount];
		Vector3[]		normals		=	new Vector3[vertexCount];
		Vector4[]		tangents	=	new Vector4[vertexCount];
		Vector2[]		uv			=	new Vector2[vertexCount];
		Vector2[]		uv1 		=	new Vector2[vertexCount];
		Color[] 		colors		=	new Color[vertexCount];
		int[]			triangles	=	new int[triangleIndexCount];
		int[]			strip		=	new int[stripIndexCount];
		
		// Each attribute pass restarts at 0, so instance k fills the same vertex slots in every
		// array.
		int v = 0;
		foreach (MeshInstance combine in combines)
		{
			if (combine.mesh)
			{
				Copy(combine.mesh.vertexCount, combine.mesh.vertices, vertices, ref v, combine.transform);
			}
		}

		v = 0;
		foreach (MeshInstance combine in combines)
		{
			if (combine.mesh)
			{
				// The inverse transpose keeps normals perpendicular to surfaces under non-uniform
				// scale.
				Matrix4x4 transformT = combine.transform.inverse.transpose; // For normals
				CopyNormal(combine.mesh.vertexCount, combine.mesh.normals, normals, ref v, transformT);
			}
		}

		v = 0;
		foreach (MeshInstance combine in combines)
		{
			if (combine.mesh)
			{
				Matrix4x4 transformT = combine.transform.inverse.transpose; // For normals
				CopyTangents(combine.mesh.vertexCount, combine.mesh.tangents, tangents, ref v, transformT);
			}
		}	
		
		v = 0;
		foreach (MeshInstance combine in combines)
		{
			if (combine.mesh)
			{
				Copy(combine.mesh.vertexCount, combine.mesh.uv, uv, ref v);
			}
		}
		
		v = 0;
		int c = 0;
		foreach (MeshInstance combine in combines)
		{
			if (combine.mesh)
			{
				CopyUV1(combine.mesh.vertexCount, combine.mesh.uv1, uv1, ref v, c);
			}
			// c counts every instance, including ones without a mesh, so each instance keeps its
			// own band.
			c++;
		}
		// Instance index k shifts uv1 by k and then divides by the count. With 4 instances,
		// (0.5,0.5) in instance 2 becomes (2.5,2.5)/4 = (0.625,0.625).
		for(int i=0;i<uv1.Length;i++ )
		{
			uv1[i] = uv1[i]/(float)c;
		}

		v = 0;
		foreach (MeshInstance combine in combines)
		{
			if (combine.mesh)
			{
				CopyColors(combine.mesh.vertexCount, combine.mesh.colors, colors, ref v);
			}
		}
		
		int vo = 0;
		int stripOffset = 0;
		int vertexOffset = 0;
		foreach (MeshInstance combine in combines)
		{
			if (combine.mesh)
			{
				if (generateStrips)
				{
					int[] subStrip = combine.mesh.GetTriangleStrip(combine.subMeshIndex);
					// Start new strip
					if (stripOffset != 0)
					{
						if ((stripOffset&1) == 1)  // Add three extra indices to change winding order of next strip
						{
							// This repeats the last index, then the next strip's first index
							// twice, which produces degenerate triangles joining the strips.
							strip[stripOffset]		= strip[stripOffset-1];
							strip[stripOffset + 1]	= subStrip[0] + vertexOffset;
							strip[stripOffset + 2]	= subStrip[0] + vertexOffset;
							stripOffset	+= 3;
						}
						else // Add two extra indices to change winding order of next strip
						{
							strip[stripOffset]		= strip[stripOffset-1];
							strip[stripOffset +1]	= subStrip[0] + vertexOffset;
							stripOffset	+= 2;
						}
					}
					// Copy in new strip;
					for (int i=0;i<subStrip.Length;i++)
						strip[i + stripOffset]  = subStrip[i] + vertexOffset;
					
					stripOffset += subStrip.Length;
				}
				else
				{	
					// Copy in triangles
					int[] inputTriangles	= combine.mesh.GetTriangles(combine.subMeshIndex);
					for (int i=0;i<inputTriangles.Length;i++)
						triangles[i + vo]	= inputTriangles[i] + vertexOffset;
	
					vo 						+= inputTriangles.Length;
				}
				
				vertexOffset				+= combine.mesh.vertexCount;
			}
		}

		Mesh mesh		= new Mesh();
		mesh.name = "Combined Mesh";
		mesh.vertices	= vertices;
		mesh.normals = normals;
		mesh.colors = colors;
		mesh.uv = uv;
		mesh.uv1 = uv1;
		mesh.tangents = tangents;
		if (generateStrips)
		{
			mesh.SetTriangleStrip(strip, 0);
		}
		else
		{
			mesh.triangles = triangles;
		}
		return mesh;
	}
	/// Copy vertices from one mesh to another. Transform them into the new coordinate system on the way.
	static void Copy(int vertexcount, Vector3[] src, Vector3[] dst, ref int offset, Matrix4x4 transform)
	{
		// The loop reads src.Length but advances by vertexcount. An empty attribute array leaves
		// its slots at default values, and later meshes stay aligned.
		for (int i=0;i<src.Length;i++)
			dst[i+offset]	= transform.MultiplyPoint(src[i]);
		offset				+= vertexcount;
	}
	/// Copy normals from one mesh to another. Transform them into the new coordinate system on the way.
	static void CopyNormal(int vertexcount, Vector3[] src, Vector3[] dst, ref int offset, Matrix4x4 transform)
	{
		for (int i=0;i<src.Length;i++)
			dst[i+offset]	= transform.MultiplyVector(src[i]).normalized;
		offset				+= vertexcount;
	}
	/// Copy vertices from one mesh to another.
	static void Copy(int vertexcount, Vector2[] src, Vector2[] dst, ref int offset)
	{
		for (int i=0;i<src.Length;i++)
			dst[i+offset] = src[i];
		offset				+= vertexcount;
	}
	
	/// Copy vertices from one mesh to another. Offset them by the index of the source mesh.
	static void CopyUV1(int vertexcount, Vector2[] src, Vector2[] dst, ref int offset,int c)
	{
		for (int i=0;i<src.Length;i++)
			dst[i+offset] = src[i] + new Vector2(c,c);
		offset				+= vertexcount;
	}
	
	/// Copy vertices from one mesh to another.
	static void CopyColors(int vertexcount, Color[] src, Color[] dst, ref int offset)
	{
		for (int i=0;i<src.Length;i++)
			dst[i + offset] = src[i];
		offset				+= vertexcount;
	}
	/// Copy vertices from one mesh to another. Transform them into the new coordinate system on the way.
	static void CopyTangents(int vertexcount, Vector4[] src, Vector4[] dst, ref int offset, Matrix4x4 transform)
	{
		for (int i=0;i<src.Length;i++)
		{
			// w holds the tangent handedness, so it is copied unchanged.
			Vector4 p = src[i];
			Vector3 novec = new Vector3(p.x,p.y,p.z);
			novec = transform.MultiplyVector(novec).normalized;
			dst[i + offset] 	= new Vector4(novec.x,novec.y,novec.z,p.w);
		}
		offset				+= vertexcount;
	}

	
	public struct MeshInstance
	{
		public Mesh 	mesh;
		public int		subMeshIndex;
		public Matrix4x4	 transform;
	}
}
