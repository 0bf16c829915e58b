using UnityEngine;

/// <summary>
/// InstructedHealthObject: the health marker the battle UI shows for an object (made by
/// BattleSceneNGUI.AddHealthInstructor): the object it stands for.
/// </summary>
public class InstructedHealthObject : MonoBehaviour
{
	/// <summary>The object the marker stands for.</summary>
	public Transform target;
}
