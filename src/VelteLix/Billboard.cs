using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Turns flat labels toward the camera.
	/// </summary>
	public class Billboard
	{
		/// <summary>Gives the object the camera's rotation, so it faces the screen square on.</summary>
		public static void updateXYZ(Transform target, Transform camTransform)
		{
			if (target == null || camTransform == null)
			{
				return;
			}
			target.rotation = camTransform.rotation;
		}

		/// <summary>
		/// Faces the camera and scales the object so that its width (world units) shows pixelsWidth
		/// pixels wide at any distance from a perspective camera.
		/// </summary>
		public static void updateNoScale(Transform target, Transform camTransform, float width, float pixelsWidth)
		{
			updateXYZ(target, camTransform);
			if (target == null || camTransform == null || width <= 0)
			{
				return;
			}
			Camera cam = camTransform.GetComponent<Camera>();
			if (cam == null)
			{
				return;
			}
			float depth = Vector3.Dot(target.position - camTransform.position, camTransform.forward);
			float worldPerPixel = 2f * depth * Mathf.Tan(cam.fieldOfView * 0.5f * Mathf.Deg2Rad) / Screen.height;
			float scale = pixelsWidth * worldPerPixel / width;
			target.localScale = new Vector3(scale, scale, scale);
		}
	}
}
