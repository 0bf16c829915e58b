using UnityEngine;

/// <summary>
/// NpcFollowAI: the AI of an NPC that follows; the scripts use it only as a type.
/// </summary>
public class NpcFollowAI : MonoBehaviour
{
}
