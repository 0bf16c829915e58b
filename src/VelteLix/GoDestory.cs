/*
 * Raises this component's event from OnDestroy, when the object is destroyed.
 */
using UnityEngine;

namespace VelteLix
{
public class GoDestory : MonoEventDispatcher
{
	private void OnDestroy()
	{
		dispatch();
	}
}
}
