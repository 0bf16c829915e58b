using UnityEngine;

/// <summary>
/// PlayerMovementMoter: a plain type until the step that uses its members fills it.
/// </summary>
public class PlayerMovementMoter : MonoBehaviour
{
}
