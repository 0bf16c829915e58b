using UnityEngine;

/// <summary>
/// SinglePlayerController: a plain type until the step that uses its members fills it.
/// </summary>
public class SinglePlayerController : MonoBehaviour
{
}
