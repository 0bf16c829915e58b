/*
 * Raises the event when the button pressed on this collider is released.
 */
using UnityEngine;

namespace VelteLix
{
public class GoMouseUp : MonoEventDispatcher
{
	private void OnMouseUp()
	{
		dispatch();
	}
}
}
