using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Holds the scene bundle loaded from disk, so only one is kept at a time.
	/// </summary>
	public class SceneBundleManager
	{
		public static AssetBundle SceneBundle;
	}
}
