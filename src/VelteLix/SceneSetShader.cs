using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Put by GamePool on copies made from a scene's own object (library paths "AssetPrefab/..."),
	/// whose materials and textures the scene holds: it marks them so. Shaders are art; nothing is
	/// drawn here, so it has nothing more to set.
	/// </summary>
	public class SceneSetShader : MonoBehaviour
	{
	}
}
