/*
 * Raises the event when the pointer leaves this collider, once per exit.
 */
using UnityEngine;

namespace VelteLix
{
public class GoMouseExit : MonoEventDispatcher
{
	void OnMouseExit()
	{
		dispatch();
	}
}
}
