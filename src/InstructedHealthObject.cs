using UnityEngine;

/// <summary>
/// InstructedHealthObject: the health marker the battle UI shows for an object (made by
/// BattleSceneNGUI.AddHealthInstructor): the object it stands for and its health left (0 to 1). A
/// marker that is not permanent goes once the health is gone.
/// </summary>
public class InstructedHealthObject : MonoBehaviour
{
	/// <summary>The object the marker stands for.</summary>
	public Transform target;

	// Health shown
	public bool permanent;
	public float healthPercentage = 1f;

	public void SetHealthPercentage(float percentage)
	{
		healthPercentage = Mathf.Clamp01(percentage);
		if (healthPercentage <= 0 && !permanent)
		{
			VelteLix.GamePool.despawn(gameObject);
		}
	}
}
