// Stand-in for Thinksquirrel's Camera Shake plug-in (Thinksquirrel.Utilities.CameraShake) (not served by any registry):
// Shake() jolts the object it is on (the cameras' root) about its place for a moment, then puts it back.
using System.Collections;
using UnityEngine;

namespace Thinksquirrel.Utilities
{
	public class CameraShake : MonoBehaviour
	{
		public int numberOfShakes = 2;
		public float shakeAmount = 0.1f;
		public float shakeDistance = 0.1f;

		public void Shake()
		{
			StartCoroutine(Shaking(transform.localPosition));
		}

		IEnumerator Shaking(Vector3 rest)
		{
			for (int i = 0; i < numberOfShakes; i++)
			{
				transform.localPosition = rest + new Vector3(Random.Range(-1f, 1f), Random.Range(-1f, 1f), Random.Range(-1f, 1f)) * shakeDistance;
				yield return new WaitForSeconds(shakeAmount / numberOfShakes);
			}
			transform.localPosition = rest;
		}
	}
}
