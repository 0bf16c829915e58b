/*
 * Shows a pooled chat bubble above a world point or a character, then removes it. The constructor
 * takes a "ChatCloudItem" object from GamePool, parents it under GameData.ThreeDTalkPanel, adds
 * the instance to the static playerList and schedules a backup free through BatchManager. play
 * sets the text, anchors the bubble at the projected UI position and starts a fade-in. The fade-in
 * leads to scaleTweenComplete, then alphaComplete, and that chain ends in free. While a follow
 * transform is set and the timer runs, update moves the bubble with it. The static helpers close
 * every bubble or find one by its follow transform.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using VelteLix;

namespace VelteLix
{
    /// <summary>
    /// 聊天云
    /// </summary>
	public class ChatCloudEffectPlayer:EventDispatcher
	{
        /// <summary>
        /// Each instance whose prefab and child lookups succeed is added here, and free removes it
        /// again; closeAllChatCloud and isHaveTalkMessage scan this list.
        /// </summary>
        public static List<ChatCloudEffectPlayer> playerList = new List<ChatCloudEffectPlayer>();
        #region 防止没有回收而使泡泡不消失
        /// <summary>
        /// Runs from the BatchManager task added in the constructor, so the bubble is freed even if
        /// play's fade chain never completes.
        /// </summary>
        private void timerHandler(Events evt)
        {
            free();
        }
        #endregion


        /// <summary>
        /// Set by free so that repeated calls return early and later timer ticks do nothing.
        /// </summary>
        private bool _isFree;
        private GameObject _go;
        private UILabel _message;
        private UISprite _bg;
        private UIPanel _panel;
        private Transform _followTransform;
        /// <summary>
        /// Delivers TIMER events to update; play starts it only outside 2.5D mode, and free stops
        /// it.
        /// </summary>
        private Timer _timer;

        /// <summary>
        /// Holds the HeadPoint child chosen in play rather than the transform passed in, or null
        /// when the bubble stays at a fixed point.
        /// </summary>
        public Transform followTransform
        {
            get { return _followTransform; }
        }

        //注意：如果followT==null那么destPos对象将会是聊天云的出现点，
        //而不像以前那样聊天云的出现点会创递给聊天云对象
        public void play(string str, Vector3 destPos, Transform followT = null, float delay = 0)
        {
            // If chgSpace turns the text into the empty string, the bubble is freed at once
            // instead of being shown.
            str = StringUtil.chgSpace(str);
            if (str == string.Empty)
            {
                Debug.Log("talk message is null");
                free();
                return;
            }
            // Both are null after free, and _message stays null when a constructor lookup failed,
            // so such an instance does nothing here.
            if (_go == null || _message == null)
            {
                Debug.Log("_go or _message is null!");
                return;
            }
            // Only a positive delay replaces the display time (default 2.5); zero or a negative
            // value keeps the previous one.
            if (delay > 0)
            {
                _displayDelay = delay;
            }
            if (followT != null)
            {
                // With a HeadPoint child, the bubble tracks that child on each timer tick. Without
                // one, it is placed 2.3 above the object's origin and does not follow.
                GameObject headGo = GameObjectUtil.findChild(followT.gameObject, "HeadPoint");
                if (headGo != null)
                {
                    followT = headGo.transform;
                    destPos = followT.position;
                }
                else
                {
                    destPos = followT.position;
                    destPos.y += 2.3f;
                    followT = null;
                }
            }
            _followTransform = followT;
            _targetPos.x = destPos.x;
            _targetPos.y = destPos.y;
            _targetPos.z = destPos.z;

            if (_message != null)
            {
                _message.text = str;
            }
            // _localScale is 1, so each play resets the scale to one; width and height are this
            // scale times the background sprite's local scale.
            _go.transform.localScale = Vector3.one * _localScale;
            _itemWidth = _go.transform.localScale.x * _bg.transform.localScale.x;
            _itemHeight = _go.transform.localScale.y * _bg.transform.localScale.y;
            // refresh is true only here, which makes the anchor recompute at once for the first
            // placement.
            setChatItemPosition(_go, GameUtil.WorldToUIPosition(_targetPos), true);
            scaleTween();
            // In 2.5D mode the timer is not started, so update never runs and a followed bubble
            // stays where play put it.
            if (!GameData.is25D)
            {
                _timer.start();
            }
        }

        private void setChatItemPosition(GameObject go, Vector3 uiPos, bool refresh)
        {
            if (go == null)
            {
                return;
            }
            // The anchor component and its UI camera are looked up once and then reused.
            if (_uiAnchor == null)
            {
                _uiAnchor = go.GetComponent<GameUIAnchor>();
                _uiAnchor.uiCamera = CommonFunction.getUICamera().camera;
            }
            if (_uiAnchor.enabled == false)
            {
                _uiAnchor.enabled = true;
            }
            // Only x and y of the projected position are used; z is dropped.
            _uiAnchor.relativeOffset.x = uiPos.x;
            _uiAnchor.relativeOffset.y = uiPos.y;

            if (refresh)
            {
                _uiAnchor.refresh();
            }
        }

        /// <summary>
        /// Fades the chat bubble's panel in and schedules its fade-out.
        /// </summary>
        private void scaleTween()
        {
            if (_go == null || _panel == null)
            {
                return;
            }
            // Timeline with the default display time: fade in over 0.1; after 0.1 * 2 + 2.5 = 2.7
            // the fade-out starts; free follows 0.07 later.
            float animTime = 0.1f;
            float showTime = _displayDelay;
            if (_panel != null)
            {
                // Alpha is forced to 0 so the tween starts from invisible, even though the
                // constructor set it to 1.
                _panel.alpha = 0;
            }
            TweenAlpha.Begin(_go, animTime, 1);

            BatchManager.instance.addTask(null, scaleTweenComplete, animTime * 2 + showTime, true);
        }

        /// <summary>
        /// Fade-out step; it returns quietly if free already ran and cleared _go.
        /// </summary>
        private void scaleTweenComplete(Events evt)
        {
            if (_go == null)
            {
                return;
            }
            float animTime = 0.07f;
            TweenAlpha.Begin(_go, animTime, 0);
            BatchManager.instance.addTask(null, alphaComplete, animTime, true);
        }

        private void alphaComplete(Events evt)
        {
            free();
        }

        public void free()
        {
            if (_isFree)
            {
                Debug.Log("Already free");
                return;
            }
            _isFree = true;

            // closeAllChatCloud removes the player before calling this, so in that case this
            // Remove finds nothing.
            playerList.Remove(this);
            if (_go != null)
            {
                // The object is moved far out of view to y 3000 before it goes back to the pool.
                _go.transform.localPosition = new Vector3(0, 3000, 0);
                GamePool.instance.gcGameObject(_go);
                _go = null;
            }
            _panel = null;
            _followTransform = null;
            _message = null;
            removeEventListener(Events.ENTER_FRAME, update);
            if (_timer != null)
            {
                _timer.stop();
            }

            #region 防止没有回收而使泡泡不消失
            // Pending tasks are cancelled so that no scheduled callback reaches a freed instance.
            BatchManager.instance.removeTask(timerHandler);
            BatchManager.instance.removeTask(alphaComplete);
            BatchManager.instance.removeTask(scaleTweenComplete);
            #endregion

        }

        public ChatCloudEffectPlayer()
        {
            // Each failed lookup below returns early. The instance is then left out of playerList,
            // with no timer and no backup task.
            _go = GamePool.instance.createGameObject("ChatCloudItem", true, null);
            if (_go == null)
            {
                Debug.Log("ChatCloudItem is null");
                return;
            }
            GameObjectUtil.show(_go);
            GameObjectUtil.changeLayer(_go, GameConstants.uiLayer);
            GameObject messageGo = GameObjectUtil.findChild(_go, "Message");
            if (messageGo == null)
            {
                Debug.Log("message go is null");
                return;
            }
            GameObject bgGo = GameObjectUtil.findChild(_go, "BG");
            if (bgGo == null)
            {
                Debug.Log("BG go is null");
                return;
            }
            _bg = bgGo.GetComponent<UISprite>();
            _message = messageGo.GetComponent<UILabel>();
            _panel = _go.GetComponent<UIPanel>();
            _panel.alpha = 1;
            // GameData.ThreeDTalkPanel must be assigned before the first bubble is created,
            // because its transform is read here.
            _go.transform.parent = GameData.ThreeDTalkPanel.transform;
            _go.transform.localPosition = Vector3.zero;
            _go.transform.localScale = Vector3.one;

            _go.transform.localRotation = Quaternion.Euler(Vector3.zero);

            playerList.Add(this);

            _timer = new Timer(200, 0);
            _timer.addEventListener(Events.TIMER, update);



            #region 防止没有回收而使泡泡不消失
            // This delay counts from construction, not from play. When play follows construction
            // at once, its fade-out starts after 0.2 plus the display time, so a display time
            // above 3.8 lets this task free the bubble first.
            BatchManager.instance.addTask(null, timerHandler, 4f,true);
            #endregion


        }

        /// <summary>
        /// 更新聊天云
        /// </summary>
        /// <param name="evt"></param>
        private void update(Events evt)
        {
            // A tick that arrives after free returns without touching the released objects.
            if (_isFree)
            {
                removeEventListener(Events.ENTER_FRAME, update);
                return;
            }
            // GameData.camera reads Camera.main, which is null when no enabled camera is tagged
            // MainCamera; repositioning is then skipped.
            if (_go == null || GameData.camera == null)
            {
                return;
            }

            if (_followTransform != null)
            {
                _targetPos = _followTransform.position;
                setChatItemPosition(_go, GameUtil.WorldToUIPosition(_targetPos), false);
            }
        }
        /// <summary>
        /// 关闭所有聊天云
        /// </summary>
        public static void closeAllChatCloud()
        {
            // Each player is taken off the list before free runs, so the loop moves forward even
            // though free also calls Remove.
            List<ChatCloudEffectPlayer> list = playerList;
            ChatCloudEffectPlayer player = null;
            if (list == null)
            {
                return;
            }
            while (list.Count > 0)
            {
                player = list[0];
                list.RemoveAt(0);
                if (player != null)
                {
                    player.free();
                }
            }
        }
        /// <summary>
        /// 是否有对话聊天云
        /// </summary>
        /// <param name="transform"></param>
        public static bool isHaveTalkMessage(Transform transform)
        {
            List<ChatCloudEffectPlayer> list = playerList;
            ChatCloudEffectPlayer player = null;

            if (transform == null)
            {
                Debug.Log("transform is null");
                return false;
            }
            if (list == null || list.Count <= 0)
            {
                return false;
            }
            for (int i = 0; i < list.Count; i++)
            {
                player = list[i];
                if (player == null)
                {
                    continue;
                }
                // Matches by reference against followTransform. Callers must pass the HeadPoint
                // child that play stored; a bubble placed without a HeadPoint never matches.
                if (player.followTransform == transform)
                {
                    Debug.Log("find role talk message:" + transform.name);
                    return true;
                }
            }
            Debug.Log("No find role talk message:" + transform.name + " list.Count:" + list.Count);
            return false;
        }

        public UnityEngine.Vector3 position
        {
            get
            {
                return _targetPos;
            }
        }
        /// <summary>
        /// Last target point: play sets it, and update refreshes it only while the bubble is
        /// following.
        /// </summary>
        private UnityEngine.Vector3 _targetPos = Vector3.zero;
        private float _localScale = 1;
        private float _itemWidth;
        private float _itemHeight;
        private GameUIAnchor _uiAnchor;
        /// <summary>
        /// Display time used by scaleTween until play passes a positive delay.
        /// </summary>
        private float _displayDelay = 2.5f;
        private float _borderWidth = 30f;
  
	}
}
