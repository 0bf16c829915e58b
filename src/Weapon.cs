using UnityEngine;

/// <summary>
/// The gun a character carries (GamePool destroys objects carrying one rather than pooling them).
/// </summary>
public class Weapon : MonoBehaviour
{
}
