using UnityEngine;

/// <summary>
/// EnemyController: its members come with the steps that use them.
/// </summary>
public class EnemyController : MonoBehaviour
{
}
