using UnityEngine;

/// <summary>
/// CameraAnimationManager: the camera's opening animation on the main camera: its length in seconds
/// (0 when it has none).
/// </summary>
public class CameraAnimationManager : MonoBehaviour
{
	public float length;
}
