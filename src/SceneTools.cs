/*
 * Passes resource paths and scene names straight to Unity's Resources and Application loaders,
 * adding no checks or caching of its own.
 */
using UnityEngine;

/// <summary>
/// Loading of resources and scenes by name.
/// </summary>
public class SceneTools
{
	public static Object LoadResources(string path)
	{
		return Resources.Load(path);
	}

	public static Object LoadResources(string path, System.Type type)
	{
		return Resources.Load(path, type);
	}

	public static void LoadLevel(string name)
	{
		Application.LoadLevel(name);
	}

	/// <summary>
	/// Unlike LoadLevel, hands back the AsyncOperation, so the caller can watch its progress or
	/// wait for it to finish.
	/// </summary>
	public static AsyncOperation LoadLevelAsync(string name)
	{
		return Application.LoadLevelAsync(name);
	}
}
