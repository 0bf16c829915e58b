using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// The game's bridge to A* Pathfinding: which scene's walkable map the path finding works on.
	/// </summary>
	public class AStarManager
	{
		private static AStarManager _instance = null;

		//当前寻路场景
		private string _sceneName = string.Empty;

		public static AStarManager instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new AStarManager();
				}
				return _instance;
			}
		}

		public void loadSceneWalkable(string sceneName)
		{
			this._sceneName = sceneName;
			Debug.Log("AStarManager walkable map: " + sceneName);
		}
	}
}
