using UnityEngine;

/// <summary>
/// LocalEnemyController: the controller of a zombie run on this device: a plain type until the step
/// that uses its members fills it.
/// </summary>
public class LocalEnemyController : MonoBehaviour
{
}
