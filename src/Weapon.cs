using UnityEngine;

/// <summary>
/// The gun a character carries (GamePool destroys objects carrying one rather than pooling them):
/// its model's name, the mounts of its gun models and what buffs add to it.
/// </summary>
public class Weapon : MonoBehaviour
{
	/// <summary>The model name of the gun in the hands (WeaponData.modelName).</summary>
	public string gunName;
	/// <summary>The gun models in the hands, one per mount.</summary>
	public Transform[] gunTransforms = new Transform[0];
	public WeaponBuffAttribute buffAttribute = new WeaponBuffAttribute();
}
