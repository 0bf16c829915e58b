using UnityEngine;

/// <summary>
/// EnemyStatus: its members come with the steps that use them.
/// </summary>
public class EnemyStatus : MonoBehaviour
{
}
