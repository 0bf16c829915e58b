using UnityEngine;

/// <summary>
/// Helpers on game objects: their colour, the camera's shake, points on the ground and on the interface.
/// </summary>
public class GameUtil
{
	/// <summary>Sets the main colour of go's renderer. time is taken as the callers pass it; nothing reads it.</summary>
	public static void changeColor(GameObject go, Color color, float time)
	{
		if (go == null || go.renderer == null || !go.renderer.material.HasProperty("_Color"))
		{
			return;
		}
		go.renderer.material.color = color;
	}

	/// <summary>A damageable item breaking shakes the camera (GameData.cameraShake, where the scene has one).</summary>
	public static void damagableItemDestoryShakeCamera()
	{
		if (VelteLix.GameData.cameraShake != null)
		{
			VelteLix.GameData.cameraShake.Shake();
		}
	}

	/// <summary>The world point under a screen point: where the main camera's ray meets the walkable
	/// ground, else the ground plane (y 0); zero without a camera.</summary>
	public static Vector3 GetWorldPos(Vector2 screenPos)
	{
		Camera camera = VelteLix.GameData.camera;
		if (camera == null)
		{
			return Vector3.zero;
		}
		Ray ray = camera.ScreenPointToRay(screenPos);
		RaycastHit hit;
		if (Physics.Raycast(ray, out hit, Mathf.Infinity, 1 << GameConstants.walkableLayer))
		{
			return hit.point;
		}
		if (Mathf.Abs(ray.direction.y) < 1e-6f)
		{
			return ray.origin;
		}
		return ray.GetPoint(-ray.origin.y / ray.direction.y);
	}

	/// <summary>
	/// Where the main camera shows a world point, as a GameUIAnchor's relativeOffset: pixels right
	/// of and below the screen's top-left corner.
	/// </summary>
	public static Vector3 WorldToUIPosition(Vector3 worldPos)
	{
		Vector3 screen = Camera.main.WorldToScreenPoint(worldPos);
		return new Vector3(screen.x, Screen.height - screen.y, 0f);
	}

	/// <summary>The offset of that distance along dir.</summary>
	public static Vector3 getDirDistancePos(Vector3 dir, float distance)
	{
		return dir.normalized * distance;
	}
}
