// Stand-in for NGUI's UICamera (not served by any registry): where the last touch or click fell on
// the screen, as the host reports it.
using UnityEngine;

public class UICamera : MonoBehaviour
{
	public static Vector2 lastTouchPosition = Vector2.zero;
}
