/*
 * Raises the event every frame while the pointer stays over this collider.
 */
using UnityEngine;

namespace VelteLix
{
public class GoMouseOver : MonoEventDispatcher
{
	void OnMouseOver()
	{
		dispatch();
	}
}
}
