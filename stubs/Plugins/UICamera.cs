// Stand-in for NGUI's UICamera (not served by any registry): on the UI camera, it keeps where the
// last touch (the host's click) was.
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public static Vector2 lastTouchPosition;

	void Update()
	{
		if (Input.GetMouseButtonDown(0)) lastTouchPosition = Input.mousePosition;
	}
}
