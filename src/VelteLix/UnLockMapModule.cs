/*
 * Shows a yes/no popup that offers to unlock a map for diamonds. PopUnLockScenePanel stores the
 * map id, the LevelClick and the price, sets the texts and shows the popup. show attaches the
 * button handlers and hide detaches them, so each showing has exactly one set.
 */
using UnityEngine;
using VelteLix;

namespace VelteLix
{
    public class UnLockMapModule : MonoModuleInterface
    {
        private UnLockMapView _root;

        private int _unlockMapID;
        private LevelClick _levelClick;
        private int _needDiamond;
        #region Serve function

        private static UnLockMapModule _instance = null;

        public static UnLockMapModule instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = ModuleManager.getModule("UnLockMapView", true) as UnLockMapModule;
                    _instance.init();
                }
                return _instance;
            }
        }

        void Start()
        {
            init();
        }

        protected override bool init()
        {
            if (base.init() == false)
            {
                return false;
            }
            initWindow("UnLockMapView");
            _root = view as UnLockMapView;
            _root.layer = MonoUIInterface.AlertLayer;
            _root.YesLabel.text = StaticGameScripts.GetSceneScript("SelectCharacter").GetScript("ToUnlock");
            _root.NoLabel.text = StaticGameScripts.GetSceneScript("SelectCharacter").GetScript("Cancel");
            return true;
        }

        private void noBtnClick(Events evt)
        {
            hide();
        }
        private void yesBtnClick(Events evt)
        {
            hide();
            // Yes always closes the popup. It asks LevelClick to unlock only when a LevelClick was
            // given and the map id is above zero.
            if (_levelClick != null && _unlockMapID > 0)
            {
                _levelClick.UnlockClickMap(_unlockMapID);
            }
        }

        public override void show()
        {
            base.show();
            // The handlers are added here and removed in hide, so repeated shows do not stack
            // handlers.
            _root.addEvent(_root.NoButton, Events.MOUSE_CLICK, noBtnClick);
            _root.addEvent(_root.YesButton, Events.MOUSE_CLICK, yesBtnClick);
        }

        public override void hide()
        {
            base.hide();
            _root.removeEvent(_root.NoButton, Events.MOUSE_CLICK, noBtnClick);
            _root.removeEvent(_root.YesButton, Events.MOUSE_CLICK, yesBtnClick);
        }
        public void PopUnLockScenePanel(int unlockMapID, LevelClick levelClick, int needDiamond)
        {
            _root.AlertText.text = StaticGameScripts.GetSceneScript("SelectLevel").GetScript("StarUnlockAlert");
            // The diamond amount is shown as plain text. The map id and LevelClick are kept for
            // yesBtnClick.
            _root.DiamondCountLabel.text = needDiamond + "";
            _unlockMapID = unlockMapID;//for LevelClick
            _levelClick = levelClick;
            _needDiamond = needDiamond;
            show();

        }

        #endregion
    }

}
