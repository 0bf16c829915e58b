// Stand-in for UnityEngine.Mesh and MeshFilter (the engine is not available here): nothing is
// drawn; a mesh holds its vertices, uv and the triangles of each sub-mesh.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Mesh : Object
	{
		readonly List<int[]> subMeshes = new List<int[]> { new int[0] };

		public Vector3[] vertices = new Vector3[0];
		public Vector2[] uv = new Vector2[0];

		public int subMeshCount
		{
			get { return subMeshes.Count; }
			set { while (subMeshes.Count < value) subMeshes.Add(new int[0]); if (value > 0) subMeshes.RemoveRange(value, subMeshes.Count - value); }
		}

		/// <summary>Every sub-mesh's triangles in one list; setting makes it one sub-mesh.</summary>
		public int[] triangles
		{
			get { return subMeshes.SelectMany(t => t).ToArray(); }
			set { subMeshes.Clear(); subMeshes.Add(value); }
		}

		public int[] GetTriangles(int submesh) { return subMeshes[submesh]; }
	}

	public class MeshFilter : Component
	{
		[SerializeField] Mesh m_Mesh;

		public Mesh sharedMesh { get { return m_Mesh; } set { m_Mesh = value; } }
		public Mesh mesh { get { return m_Mesh; } set { m_Mesh = value; } }
	}
}
