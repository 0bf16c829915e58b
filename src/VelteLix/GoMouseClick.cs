using UnityEngine;

namespace VelteLix
{
/// <summary>
/// Fires when NGUI reports a click on the object (its OnClick message).
/// </summary>
public class GoMouseClick : MonoEventDispatcher
{
	private void OnClick()
	{
		dispatch();
	}
}
}
