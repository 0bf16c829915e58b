using UnityEngine;

/// <summary>
/// LocalEnemyController: the controller of a zombie run on this device; the scripts use it only as a
/// type.
/// </summary>
public class LocalEnemyController : MonoBehaviour
{
}
