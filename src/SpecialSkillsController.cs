using UnityEngine;

/// <summary>
/// SpecialSkillsController: its members come with the steps that use them.
/// </summary>
public class SpecialSkillsController : MonoBehaviour
{
}
