using UnityEngine;

/// <summary>
/// InstructedHealthObject: the health marker the battle UI shows for an object. Its members come
/// with the steps that use them.
/// </summary>
public class InstructedHealthObject : MonoBehaviour
{
}
