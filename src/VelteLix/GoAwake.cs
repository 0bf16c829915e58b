/*
 * Raises this component's event once, from Unity's Awake callback.
 */
using UnityEngine;

namespace VelteLix
{
public class GoAwake : MonoEventDispatcher
{
	private void Awake()
	{
		dispatch();
	}
}
}
