/*
 * Fades objects on the camera's line of sight to a target. A lazily created singleton handles its
 * own ENTER_FRAME event while a target is set through setLookAt, and each time casts a ray from
 * GameData.camera through a point 2 units above the target. Every hit except UI-layer objects and
 * those whose name contains "R_" gets alpha 0.3 through GameObjectUtil. A null target, whether
 * passed in or found at frame time, removes the handler, and the timer started at construction has
 * an empty handler.
 */
using System.Collections.Generic;
using UnityEngine;

namespace VelteLix
{
    //射线追踪 色度
    public class RayAlphaManager : EventDispatcher
    {
        private static RayAlphaManager _instance;
        private Timer _timer;
        private List<GameObject> _goList;
        private GameObject _lookAtGo;

        public RayAlphaManager()
        {
            init();
        }

        public static RayAlphaManager instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new RayAlphaManager();
                }
                return _instance;
            }
        }

        private void init()
        {
            _timer = new Timer(1000, 0);
            _timer.addEventListener(Events.TIMER, timerHandler);
            _timer.start();
            _goList = new List<GameObject>();
        }
        private void timerHandler(Events evt)
        {
        }

        public void setLookAt(GameObject targetGo)
        {
            _lookAtGo = targetGo;

            if (_lookAtGo != null)
            {
                addEventListener(Events.ENTER_FRAME, enterFrame);
            }
            else
            {
                removeEventListener(Events.ENTER_FRAME, enterFrame);
            }
            
        }

        private void enterFrame(Events evt)
        {
            if (_lookAtGo == null)
            {
                removeEventListener(Events.ENTER_FRAME, enterFrame);
                return;
            }

            Ray ray;
            Vector3 aimPoint = _lookAtGo.transform.position;
            aimPoint.y += 2;
            Vector3 screenPoint = GameData.camera.WorldToScreenPoint(aimPoint);
            // Projecting the raised point to the screen and back gives a camera ray through it,
            // and because the ray has infinite length it also hits objects beyond the target.
            ray = GameData.camera.ScreenPointToRay(screenPoint);
            foreach (RaycastHit hit in Physics.RaycastAll(ray, float.PositiveInfinity))
            {

                if (hit.transform == null || hit.transform.gameObject == null)
                {
                    continue;
                }

                int layer = hit.transform.gameObject.layer;
                if (layer == GameConstants.uiLayer)
                {
                    continue;
                }

                if (hit.transform.name.IndexOf("R_") >= 0)
                {
                    continue;
                }

                GameObjectUtil.alpha(hit.transform.gameObject, 0.3f);

            }
        }
    }
}
