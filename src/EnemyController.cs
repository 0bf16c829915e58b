using UnityEngine;

/// <summary>
/// EnemyController: a plain type until the step that uses its members fills it.
/// </summary>
public class EnemyController : MonoBehaviour
{
}
