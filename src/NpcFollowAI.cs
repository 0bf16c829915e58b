using UnityEngine;

/// <summary>
/// NpcFollowAI: the AI of an NPC that follows.
/// </summary>
public class NpcFollowAI : MonoBehaviour
{
}
