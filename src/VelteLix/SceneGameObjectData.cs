using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Marks an object placed in a scene by the level's own data; GamePool takes it off every copy
	/// it makes, so a pooled copy is not taken for a placed one.
	/// </summary>
	public class SceneGameObjectData : MonoBehaviour
	{
	}
}
