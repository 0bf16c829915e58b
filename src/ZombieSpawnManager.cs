using UnityEngine;

/// <summary>
/// ZombieSpawnManager: its members come with the steps that use them.
/// </summary>
public class ZombieSpawnManager : MonoBehaviour
{
}
