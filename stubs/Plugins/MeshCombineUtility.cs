// Stand-in for Standard Assets' MeshCombineUtility (not served by any registry): joins meshes into
// one, each instance's vertices moved by its matrix and its sub-mesh's triangles renumbered.
using System.Collections.Generic;
using UnityEngine;

public class MeshCombineUtility
{
	public struct MeshInstance
	{
		public Mesh mesh;
		public int subMeshIndex;
		public Matrix4x4 transform;
	}

	/// <summary>One mesh of every instance's sub-mesh; strips are not made, the triangles are listed.</summary>
	public static Mesh Combine(MeshInstance[] combines, bool generateStrips)
	{
		var vertices = new List<Vector3>();
		var uv = new List<Vector2>();
		var triangles = new List<int>();
		foreach (MeshInstance combine in combines)
		{
			if (combine.mesh == null) continue;
			int offset = vertices.Count;
			foreach (Vector3 v in combine.mesh.vertices) vertices.Add(combine.transform.MultiplyPoint(v));
			Vector2[] meshUV = combine.mesh.uv;
			for (int i = 0; i < combine.mesh.vertices.Length; i++) uv.Add(i < meshUV.Length ? meshUV[i] : Vector2.zero);
			foreach (int t in combine.mesh.GetTriangles(combine.subMeshIndex)) triangles.Add(t + offset);
		}
		var mesh = new Mesh { name = "Combined Mesh", vertices = vertices.ToArray(), uv = uv.ToArray() };
		mesh.triangles = triangles.ToArray();
		return mesh;
	}
}
