using UnityEngine;

/// <summary>
/// CharacterStatus (角色状态): the player character's stats. Its members come with the steps that use them.
/// </summary>
public class CharacterStatus : MonoBehaviour
{
}
