using UnityEngine;

/// <summary>
/// GameUIAnchor: keeps a UI object at a place on the screen. Its members come with the steps that use them.
/// </summary>
public class GameUIAnchor : MonoBehaviour
{
}
