/*
 * Raises the event when the pointer first moves onto this collider.
 */
using UnityEngine;

namespace VelteLix
{
public class GoMouseEnter : MonoEventDispatcher
{
	void OnMouseEnter()
	{
		dispatch();
	}
}
}
