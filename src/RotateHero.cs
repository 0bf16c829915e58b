using UnityEngine;

/// <summary>
/// On the hero screen's camera: turns the hero model as the player drags; removeEvent stops it
/// taking drags.
/// </summary>
public class RotateHero : MonoBehaviour
{
	public bool listening = true;

	public void removeEvent()
	{
		listening = false;
	}
}
