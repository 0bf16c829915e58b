/*
 * Raises the event every frame from Unity's Update, calling each listener synchronously.
 */
using UnityEngine;

namespace VelteLix
{
public class GoUpdate : MonoEventDispatcher
{
	private void Update()
	{
		dispatch();
	}
}
}
