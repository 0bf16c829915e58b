/*
 * Raises the event when a mouse button is pressed over this collider.
 */
using UnityEngine;

namespace VelteLix
{
public class GoMouseDown : MonoEventDispatcher
{
	private void OnMouseDown()
	{
		dispatch();
	}
}
}
