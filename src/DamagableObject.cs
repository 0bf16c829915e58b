using UnityEngine;

/// <summary>
/// DamagableObject: the base of what can be damaged in the scene: whether it still stands, and its
/// name in the scene's data (objName, as DamagableItemZerosData lists it).
/// </summary>
public class DamagableObject : MonoBehaviour
{
	public bool alive = true;
	public string objName;
}
