using UnityEngine;

/// <summary>
/// On the hero screen's camera, where the player's drags turn the hero model; removeEvent stops it
/// taking drags (listening false).
/// </summary>
public class RotateHero : MonoBehaviour
{
	public bool listening = true;

	public void removeEvent()
	{
		listening = false;
	}
}
