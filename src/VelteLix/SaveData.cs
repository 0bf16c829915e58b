using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Kept by GamePool and SceneManager on the objects they hand out or place: where the object
	/// comes from, its pose and state when it was made (given back on reuse), when it was put away,
	/// and the data and colours kept with it.
	/// </summary>
	public class SaveData : MonoBehaviour
	{
		/// <summary>The next ID to give out.</summary>
		public static int IDIndex = 0;

		public string ID = string.Empty;
		public string libraryName = string.Empty;
		/// <summary>Put away in the pool.</summary>
		public bool gc = false;
		/// <summary>A copy the pool made (only those are pooled on despawn).</summary>
		public bool fromGamePool = false;
		public bool colliderEnabled = true;
		public bool objectActive = true;
		/// <summary>When it was put away (0 while handed out).</summary>
		public float lastGCTime = 0;
		public Vector3 position = Vector3.zero;
		/// <summary>Euler angles.</summary>
		public Vector3 rotation = Vector3.zero;
		public Vector3 scale = Vector3.one;
		[System.NonSerialized]
		public HashMap data = new HashMap();
		/// <summary>Renderer's GameObject to its first colour.</summary>
		[System.NonSerialized]
		public HashMap colorMap = new HashMap();
	}
}
