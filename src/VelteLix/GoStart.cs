/*
 * Raises the event from Unity's Start, before this component's first Update.
 */
using UnityEngine;

namespace VelteLix
{
public class GoStart : MonoEventDispatcher
{
	private void Start()
	{
		dispatch();
	}
}
}
