using UnityEngine;

/// <summary>
/// PlayerAnimation: the character's animation clips; rest is the one it plays standing idle.
/// </summary>
public class PlayerAnimation : MonoBehaviour
{
	public AnimationClip rest;
}
