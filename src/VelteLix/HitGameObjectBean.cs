/*
 * Pairs a raycast-hit object with its distance from the camera, so hits can be sorted near to far.
 */
using UnityEngine;


namespace VelteLix {
	/// <summary>
	/// Filled by getHitGameObject, which sets distance and go for each kept hit.
	/// </summary>
	public class HitGameObjectBean{
		public float distance;
		public GameObject go;
		public RaycastHit hit;
	}
}
