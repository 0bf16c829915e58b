using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// The pre-level task panel's window: its texts, the recommended gun, the auto-fire mark and the
	/// close, start, change-gun and auto-fire buttons.
	/// </summary>
	public class LevelTaskStartView : MonoUIInterface
	{
		public GameObject BtnCLOSE;
		public GameObject BtnStart;
		public GameObject Btn_Change;
		public GameObject btnAutoFire;
		public UISprite Tu_AutoFire;
		public UILabel TaskDes;
		public UILabel LevelTaskTitle;
		public UILabel TaskMission;
		public UILabel TuiJianUse;
		public UILabel ChangeStr;
		public UILabel BtnStartStr;
		public UILabel AutoFireLabel;
		public UISprite Tu_TuiJianWuqi;
		public UILabel Lab_TuiJianWuqiStr;
	}
}
