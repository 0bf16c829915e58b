/*
 * Shows a world-space text label that rises and fades, one instance per message. The constructor
 * creates a "UI_TextEffect" object through GamePool under GameData.ui3DAnchorGO, registers the
 * instance in playerList and schedules free after a delay of 4. play sets the text and position,
 * then starts a 0.6 fade to 0.2 alpha and upward move whose end also frees the object. Outside
 * 2.5D mode an ENTER_FRAME listener turns the label toward the camera each frame until free
 * removes it.
 */
using UnityEngine;
using System.Collections.Generic;

namespace VelteLix
{
	public class UITextEffectPlayer : EventDispatcher
	{
		public static List<UITextEffectPlayer> playerList = new List<UITextEffectPlayer>();
		private bool					_isFree = false; //是否回收
		private GameObject				_go; //特效GO
		private UIPanel					_panel; //特效UIPanel
		private Transform				_followTransform;//跟随对象
		private bool					_mustFront = false;
		private Vector3					_srcPos = Vector3.zero;
		private float					_height = 2;
		private UILabel					_label;

		public UITextEffectPlayer()
		{
			_go = GamePool.instance.createGameObject("UI_TextEffect", true, null);
			if (_go == null)
			{
				Debug.Log("UI_TextEffect is null");
				return;
			}
			_go.isStatic = true;

			GameObject msgGo = GameObjectUtil.getChildByName(_go, "Message");
			if (msgGo == null)
			{
				Debug.Log("msgGo is null");
				return;
			}

			_panel = _go.GetComponent<UIPanel>();
			_label = msgGo.GetComponent<UILabel>();
			if (_label == null)
			{
				Debug.Log("_label is null");
				return;
			}

			_go.SetActive(true);
			_go.transform.parent = GameData.ui3DAnchorGO.transform;
			_go.transform.localPosition = Vector3.zero;

			// A zero-length tween sets full alpha immediately.
			TweenAlpha.Begin(_go, 0, 1);

			playerList.Add(this);
			BatchManager.instance.addTask(null, timerHandler, 4);
		}

		private void timerHandler(Events evt)
		{
			free();
		}

		public void play(string str, Vector3 srcPos, float height, Transform followTransform, bool mustFront)
		{
			str = StringUtil.chgSpace(str);
			if (str == string.Empty)
			{
				free();
                return;
			}

			if (_go == null || _label == null)
			{
				Debug.Log("_go or _label is null, _go:" + _go + " _label:" + _label);
				return;
			}

			_srcPos.x = srcPos.x;
			_srcPos.y = srcPos.y;
			_srcPos.z = srcPos.z;

			_mustFront = mustFront;
			if (_mustFront)
			{
				// The object is placed at the shifted position, unless it follows a transform.
				_srcPos = getFrontPosition(srcPos);
			}

			_followTransform = followTransform;
			_height = height;
			if (_label != null)
			{
				_label.text = str;
			}

			if (_followTransform != null)
			{
				_srcPos = _followTransform.position;
				_go.transform.position = _srcPos;
			}
			else
			{
				_go.transform.position = _srcPos;
			}

			scaleTween();
			if (!GameData.is25D)
			{
				// ENTER_FRAME goes through EventDispatcher, which also registers update with
				// Tick.instance.
				addEventListener(Events.ENTER_FRAME, update);
			}
		}

		//获取最前面的位置
		private Vector3 getFrontPosition(Vector3 destPos)
		{
			Vector3 viewPos = GameData.camera.transform.position;

			Vector3 fPos = destPos;
			Vector3 pos = destPos;
			UITextEffectPlayer player;
			// Squared XZ distances keep the same order as true distances without a square root.
			float distance = getSqrDistanceXZ(destPos, viewPos);
			float mDist = 0;
			fPos = pos;

			List<UITextEffectPlayer> playerList = UITextEffectPlayer.playerList;
			if (playerList == null || playerList.Count == 0)
			{
				return fPos;
			}

			// The live player nearest the camera becomes the base if nearer than destPos. This
			// player is already listed with _srcPos equal to destPos, so it ties and never
			// replaces it.
			for (int i = 0; i < playerList.Count; i ++)
			{
				player = playerList[i];
				if (player == null)
				{
					continue;
				}
				mDist = getSqrDistanceXZ(player.position, viewPos);
				if (mDist < distance)
				{
					pos = player.position;
					distance = mDist;
				}
			}

			Vector3 spaceDir = viewPos - pos;
			// The result is the base point plus GameUtil.getDirDistancePos for the direction
			// toward the camera and 0.5.
			Vector3 spacePos = GameUtil.getDirDistancePos(spaceDir, 0.5f);
			fPos = pos + spacePos;
			return fPos;
		}

		//根据2维坐标求距离的平方
		private float getSqrDistanceXZ(Vector3 src, Vector3 dest)
		{
			// Example: src (3, 9, 4) and dest (0, 0, 0) give 9 + 16 = 25; y is ignored.
			float a = src.x - dest.x;
			float b = src.z - dest.z;
			return a * a + b * b;
		}

		private void scaleTween()
		{
			// Calls scaleTweenComplete directly, so the fade and rise start at once.
			scaleTweenComplete(null);
		}

		private void scaleTweenComplete(Events evt)
		{
			float time = 0.6f;
			// The rise starts from the current position, so it is relative to where play placed
			// the object.
			Vector3 endPos = _go.transform.position;
			endPos.y += _height;
			TweenAlpha.Begin(_go, time, 0.2f);
			iTween.MoveTo(_go, endPos, time);

			// alphaComplete calls free, which returns at once if the popup was already freed.
			BatchManager.instance.addTask(null, alphaComplete, time);
		}

		private void alphaComplete(Events evt)
		{
			free();
		}

		public void free()
		{
			if (_isFree)
			{
				return;
			}
			_isFree = true;
			playerList.Remove(this);
			_followTransform = null;
			GamePool.instance.gcGameObject(_go);
			removeEventListener(Events.ENTER_FRAME, update);
			// Only timerHandler is cancelled; a pending alphaComplete still fires and stops at the
			// _isFree check.
			BatchManager.instance.removeTask(timerHandler);
		}

		public Vector3 position
		{
			get
			{
				return _srcPos;
			}
		}

		private void update(Events evt)
		{
			if (_isFree)
			{
				// A call arriving after free unsubscribes itself and does nothing else.
				removeEventListener(Events.ENTER_FRAME, update);
				return;
			}

			if (_go == null  ||  GameData.camera == null)
			{
				return;
			}

			if (_panel != null  &&  !_panel.enabled)
			{
				return;
			}

			Billboard.updateXYZ(_go.transform, GameData.camera.transform);
		}
	}
}
