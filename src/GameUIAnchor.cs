using UnityEngine;

/// <summary>
/// GameUIAnchor: keeps a UI object at a place on the screen: relativeOffset from the screen's centre,
/// in screen sizes (0.5 is the right or top edge), seen through the UI camera. It is applied each
/// frame, and at once by refresh().
/// </summary>
public class GameUIAnchor : MonoBehaviour
{
	public Camera uiCamera;
	public Vector2 relativeOffset = Vector2.zero;

	void Update()
	{
		refresh();
	}

	public void refresh()
	{
		if (uiCamera == null)
		{
			return;
		}
		Transform cam = uiCamera.transform;
		float depth = Vector3.Dot(transform.position - cam.position, cam.forward);
		Vector3 screen = new Vector3(Screen.width * (0.5f + relativeOffset.x), Screen.height * (0.5f + relativeOffset.y), depth);
		transform.position = uiCamera.ScreenToWorldPoint(screen);
	}
}
