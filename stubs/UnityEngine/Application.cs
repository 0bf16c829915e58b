// Stand-in for UnityEngine.Application and AsyncOperation (the engine is not available here): a
// desktop player that is online. Scenes are not written, so loading one keeps only the objects
// kept with DontDestroyOnLoad, then reports done.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public enum RuntimePlatform { IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }
	public enum NetworkReachability { NotReachable = 0, ReachableViaLocalAreaNetwork = 2 }
	public enum ThreadPriority { BelowNormal = 1, Normal = 2 }

	public static class Application
	{
		static string dataPath;

		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
		public static bool isEditor { get { return false; } }
		public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
		public static ThreadPriority backgroundLoadingPriority = ThreadPriority.Normal;
		public static string loadedLevelName { get; private set; } = "";
		/// <summary>The URLs opened, in order (nothing is shown).</summary>
		public static readonly List<string> openedURLs = new List<string>();

		/// <summary>A folder of this run's own.</summary>
		public static string persistentDataPath
		{
			get
			{
				if (dataPath == null)
				{
					dataPath = Path.Combine(Path.GetTempPath(), "game-data-" + Environment.ProcessId);
					Directory.CreateDirectory(dataPath);
				}
				return dataPath;
			}
		}

		public static void OpenURL(string url) { openedURLs.Add(url); }

		public static void LoadLevel(string name)
		{
			Engine.UnloadScene();
			loadedLevelName = name;
			if (Engine.levelLoaded != null) Engine.levelLoaded(name);
		}

		public static AsyncOperation LoadLevelAsync(string name)
		{
			LoadLevel(name);
			return new AsyncOperation(Time.frameCount + 1);
		}

		/// <summary>Levels by build index: with no build list, the index is the level's name. An
		/// asynchronous load by index takes LoadFrames frames, its progress rising.</summary>
		const int LoadFrames = 10;

		public static void LoadLevel(int index) { LoadLevel(index.ToString()); }

		public static AsyncOperation LoadLevelAsync(int index)
		{
			LoadLevel(index);
			return new AsyncOperation(Time.frameCount + LoadFrames);
		}

		public static AsyncOperation LoadLevelAdditiveAsync(int index)
		{
			loadedLevelName = index.ToString();
			return new AsyncOperation(Time.frameCount + LoadFrames);
		}
	}

	public class AsyncOperation : YieldInstruction
	{
		readonly int doneFrame;
		internal AsyncOperation(int doneFrame) { this.doneFrame = doneFrame; }
		public bool isDone { get { return Time.frameCount >= doneFrame; } }
		public float progress { get { return isDone ? 1f : (float)(Time.frameCount - startFrame) / (doneFrame - startFrame); } }
		readonly int startFrame = Time.frameCount;
	}
}
