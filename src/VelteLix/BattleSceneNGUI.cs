using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// BattleSceneNGUI: the battle scene's NGUI interface: its main panel (the buff icons sit there),
	/// the mission text shown for some seconds, and the health markers of objects to defend.
	/// </summary>
	public class BattleSceneNGUI : MonoBehaviour
	{
		public static BattleSceneNGUI instance;

		public UIPanel mainPanel;
		/// <summary>The label of the mission text.</summary>
		public UILabel missionInfoLabel;
		/// <summary>The prefab of a health marker (a UISprite and an InstructedHealthObject).</summary>
		public GameObject healthInstructorPrefab;

		void Awake()
		{
			instance = this;
		}

		/// <summary>Shows the mission text for that many seconds.</summary>
		public void ShowMissionInfo(string text, float seconds)
		{
			missionInfoLabel.text = text;
			missionInfoLabel.gameObject.SetActive(true);
			CancelInvoke("hideMissionInfo");
			Invoke("hideMissionInfo", seconds);
		}

		private void hideMissionInfo()
		{
			missionInfoLabel.gameObject.SetActive(false);
		}

		/// <summary>Puts a health marker with that sprite on the main panel for the object at target.</summary>
		public InstructedHealthObject AddHealthInstructor(Transform target, string spriteName)
		{
			GameObject marker = GamePool.spawn(healthInstructorPrefab, true);
			marker.transform.parent = mainPanel.transform;
			marker.GetComponent<UISprite>().spriteName = spriteName;
			InstructedHealthObject script = marker.GetComponent<InstructedHealthObject>();
			script.target = target;
			return script;
		}
	}
}
