/*
 * String constants naming the load modes that UnitySceneManager.enter compares against.
 */
using UnityEngine;

namespace VelteLix {
	public class SceneType {
		public SceneType() {}

		public static string AdditiveAsync = "AdditiveAsynchronize";
		public static string Async = "Asynchronize";
		public static string Sync = "Synchronize";
	}
}
