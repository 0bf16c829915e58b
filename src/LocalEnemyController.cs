using UnityEngine;

/// <summary>
/// LocalEnemyController: the controller of a zombie run on this device.
/// </summary>
public class LocalEnemyController : MonoBehaviour
{
}
