using UnityEngine;

/// <summary>
/// NpcFollowAI: a plain type until the step that uses its members fills it.
/// </summary>
public class NpcFollowAI : MonoBehaviour
{
}
