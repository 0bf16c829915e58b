/*
 * Holds the values shown on the pre-battle task panel. LevelTaskStartModule.ShowStartTaskBattle
 * fills most properties and then hands the object to ShowLevelTaskPanel. The task lists are
 * parallel: entry i of each one describes the same mission. Four read-only properties fetch their
 * text from the "Task" scene script on every read.
 */
using UnityEngine;
using System.Collections.Generic;
using VelteLix;

namespace VelteLix
{
    public class LevelTaskPanelData
    {
        /// <summary>
        /// Id of the recommended weapon. The module's change, buy and give handlers all read this
        /// id to decide which gun to equip or pay for.
        /// </summary>
        public int TuiJianID { get; set; }
        private string _levelTaskTitle;
        private string _taskMission;
        private string _tuiJianUse;
        private string _changeStr;
        private string _btnStartStr;
        private SelectLevelEventHandle _selectLevelEventHandle;
        /// <summary>
        /// Each entry has the form "progress/target", as built by currMapTaskNumbers.
        /// ShowLevelTaskPanel uses this list's count to decide how many task rows stay visible.
        /// </summary>
        public List<string> TaskNumbers
        { get; set; }
        public List<string> TaskTokenCount
        {
            get;
            set;
        }
        public List<string> TaskMissionPics
        {
            get;
            set;
        }
        private List<bool> perfectPic;
        public List<string> LevelMissionStrs
        {
            get;
            set;
        }
        public string taskDes;

                public LevelTaskPanelData()
        {
            if (selectLevelEventHandle != null)
            {
                selectLevelEventHandle.SetLevelTaskPanelData(this);
            }
        }

        public string LevelTaskTitle
        {
            get
            {
                return _levelTaskTitle;
            }
            set
            {
                _levelTaskTitle = value;
            }
        }

        /// <summary>
        /// Every read fetches the string again from the "Task" scene script. The backing field only
        /// keeps the last value fetched, and this getter never reads it back.
        /// </summary>
        public string TaskMission
        {
            get
            {
                _taskMission = StaticGameScripts.GetSceneScript("Task").GetScript("TodayTask");
                return _taskMission;
            }
        }
        public string TuiJianUse
        {
            get
            {
                _tuiJianUse = StaticGameScripts.GetSceneScript("Task").GetScript("Recommend");
                return _tuiJianUse;
            }
        }
        public string ChangeStr
        {
            get
            {
                _changeStr = StaticGameScripts.GetSceneScript("Task").GetScript("ChangeWeapon");
                return _changeStr;
            }
        }
        public string BtnStartStr
        {
            get
            {
                _btnStartStr = StaticGameScripts.GetSceneScript("Task").GetScript("Start");
                return _btnStartStr;
            }
        }
        public string TuiJianWuQi
        {
            get;
            set;
        }

        public string TuijianWuQiStr
        {
            get;
            set;
        }
        public ShopCategory TuijianCategory
        {
            get;
            set;
        }
        public GameObject PanelSelf
        {
            get;
            set;
        }
        public List<Texture> taskToken
        {
            get;
            set;
        }
        public WeaponData weaponData
        {
            get;
            set;
        }
        /// <summary>
        /// Holds one flag per player task, true when that task is finished. ShowLevelTaskPanel
        /// indexes this list with the same index as TaskNumbers, so it must be at least as long as
        /// TaskNumbers.
        /// </summary>
        public List<bool> PerfectPicShow
        {
            get
            {
                return perfectPic;
            }
            set
            {
                perfectPic = value;
            }
        }
        public string TaskDes
        {
            get
            {
                return taskDes;
            }
            set
            {
                taskDes = value;
            }
        }
        /// <summary>
        /// ShowStartTaskBattle assigns this after construction, using the handle that the module
        /// found by name.
        /// </summary>
        public SelectLevelEventHandle selectLevelEventHandle
        {
            get { return _selectLevelEventHandle; }
            set { _selectLevelEventHandle = value; }
        }
    }

}
