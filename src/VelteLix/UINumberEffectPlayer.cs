/*
 * Shows a floating number or marker over the HP panel, one instance per popup. The constructor
 * takes a pooled "UI_HPNumber" object, attaches it to GameData.HpPanel, registers the instance in
 * playerList and schedules free after a delay of 4 with BatchManager. play fills sprite slots with
 * the text's characters, turns world positions into local UI positions through the anchor, and
 * starts an animator state whose length schedules a second free. free returns the object to
 * effectPoolList, which spawnHpNumber draws on before asking GamePool for a new one, and cancels
 * both scheduled tasks.
 */
using UnityEngine;
using System.Collections.Generic;

namespace VelteLix
{
	public class UINumberEffectPlayer : EventDispatcher
	{
		/// <summary>
		/// Live players; free removes its own entry, which is what lets RemoveAll's loop advance.
		/// </summary>
		public static List<UINumberEffectPlayer> playerList = new List<UINumberEffectPlayer>();
		/// <summary>
		/// Released popup objects, kept inactive and unparented; taken from the front on spawn and
		/// added at the back on despawn.
		/// </summary>
		private static List<GameObject>		effectPoolList = new List<GameObject>();

		private bool						_isFree = false; //是否回收
		private int							_maxCount = 6; //数字最大个数
		private GameObject					_go; //数字特效GO
		private UIPanel						_panel; //数字特效UIPanel
		private Transform					_followTransform;//跟随对象
		private UISprite[]					_spriteList; //数字集合原始精灵
		private bool						_mustFront = false;
		private float						_itemWidth;
		private float						_itemHeight;

		public static UIPanel				hpNumberPanel = null;
		private Animator					_animator;
		private Vector3						_startPos = Vector3.zero; //头顶位置
		private Vector3						_endPos = Vector3.zero; //偏移头顶的位置
		private float						_height = 2;
		private float						_localScale = 1;
		private GameUIAnchor				_uiAnchor;
		private UINumberEffect				_numberEffect;
		private float						_borderWidth = 30f;
		/// <summary>
		/// Characters that have a sprite of the same name; play logs and skips any other character.
		/// </summary>
		private string						_canSetText = "-0123456789一二三DB";//可绘制的文字
		private string						_flg = string.Empty; //标记

		public UINumberEffectPlayer()
		{
            _go = spawnHpNumber("UI_HPNumber");
			if (_go == null)
			{
				Debug.Log("UI_HPNumber is null");
				// On these early returns the instance is never added to playerList and no timer
				// task is scheduled.
				return;
			}

			_panel = _go.GetComponent<UIPanel>();
			if (_panel == null)
			{
				Debug.Log("UIPanel is null");
				return;
			}

			_go.SetActive (true);
			_panel.alpha = 1;
			_go.transform.parent = GameData.HpPanel.transform;
			_go.transform.localScale = Vector3.one;
			_go.transform.localRotation = Quaternion.Euler(Vector3.zero);

			_numberEffect = _go.GetComponent<UINumberEffect>();
			_animator = _numberEffect.animator;
			_spriteList = _numberEffect.sprites;

			playerList.Add(this);
			// Release after a delay of 4 whether or not play ever finishes; free cancels this
			// task.
			BatchManager.instance.addTask(null, timerHandler, 4);
		}

		private void timerHandler(Events evt)
		{
			free();
		}

		public void play(string str, Vector3 srcPos, float height, Transform followTransform, bool mustFront, float scaleSprite = 1)
		{
			str = StringUtil.chgSpace(str);
			// Text that is empty after StringUtil.chgSpace releases the popup at once.
			if (str == string.Empty)
			{
                free();
                return;
			}

			_flg = string.Empty;
			// D is checked before B, so text with both gets the D style: scale 0.66 and the Dead
			// state; B alone gives 0.6 and Boom, anything else 0.56 and Number.
			if (str.IndexOf("D") >= 0)
			{
				_flg = "D";
				_go.transform.localScale = Vector3.one * 0.66f;
			}
			else if (str.IndexOf("B") >= 0)
			{
				_flg = "B";
				_go.transform.localScale = Vector3.one * 0.6f;
			}
			else
			{
				_flg = "N";
				_go.transform.localScale = Vector3.one * 0.56f;
			}

			_startPos.x = srcPos.x;
			_startPos.y = srcPos.y;
			_startPos.z = srcPos.z;

			_endPos.x = srcPos.x;
			// The end point is the source point raised by height, even when a follow transform
			// replaces the start point below.
			_endPos.y = srcPos.y + height;
			_endPos.z = srcPos.z;

			_panel.enabled = true;
			_panel.alpha = 1;

			_mustFront = mustFront;
			if (_mustFront)
			{
			}

			// Text longer than the slot count is cut to fit. Example: 8 characters with 6 slots
			// keep the first 6.
			if (str.Length > _spriteList.Length)
			{
				str = str.Substring(0, _spriteList.Length);
			}

			_followTransform = followTransform;
			_height = height;

			UISprite sprite;
			string t;
			int index;
			for (int i = 0; i < _spriteList.Length; i ++)
			{
				sprite = _spriteList[i];
				if (sprite == null)
				{
					continue;
				}

				// Every slot is hidden first so characters from an earlier play do not stay
				// visible.
				sprite.transform.gameObject.SetActive(false);
			}

			index = 0;
			if (_spriteList.Length <= str.Length)
			{
				index = 0;
			}
			else
			{
				// Integer division centres the run. Example: 6 slots and "-12" give (6 - 3) / 2 =
				// 1, so slots 1 to 3 are used; 5 characters give 0.
				index = (_spriteList.Length - str.Length) / 2;
			}
			for (int i = 0; i < str.Length; i ++)
			{
				t = str.Substring(i, 1);
				if (_canSetText.IndexOf(t) < 0)
				{
					Debug.Log("no uieffect text :" + t);
					// A skipped character does not advance index, so the remaining characters sit
					// left of centre.
					continue;
				}

				if (index >= _spriteList.Length)
				{
					Debug.Log("index > _spriteList.Count, count:" + _spriteList.Length + " index:" + index);
					continue;
				}

				sprite = _spriteList[index];
				if (sprite == null)
				{
					continue;
				}

				sprite.transform.gameObject.SetActive(true);
				sprite.spriteName = t;
				sprite.MakePixelPerfect();
				sprite.transform.localScale = sprite.transform.localScale * scaleSprite;

				index ++;
			}

			if (_followTransform != null)
			{
				_startPos = _followTransform.position;
			}

			// The anchor places _go at each UI position and its localPosition is read back,
			// turning the world start and end into local UI coordinates; the object is then put
			// back at the start.
			setAnchorPosition(_go, GameUtil.WorldToUIPosition(_startPos), true);
			_startPos = _go.transform.localPosition;

			setAnchorPosition(_go, GameUtil.WorldToUIPosition(_endPos), true);
			_endPos = _go.transform.localPosition;

			_go.transform.localPosition = _startPos;

			//移动+渐变
			if (_animator != null)
			{
				playAnimation();
			}
		}

		//播放动画
		private void playAnimation()
		{
			float time = 0.5f;
			if (_flg == "D")
			{
				time = 0.5f;
				_animator.Play("Dead");
			}
			else if (_flg == "B")
			{
				time = 0.2f;
				_animator.Play("Boom");
			}
			else if (_flg == "N" || _flg == string.Empty)
			{
				time = 0.5f;
				_animator.Play("Number");
			}

			// The free task fires 0.05 after the state's time, giving 0.25 for Boom and 0.55 for
			// Dead and Number.
			BatchManager.instance.addTask(null, animatorComplete, time + 0.05f);
		}

		//动画播放完成
		private void animatorComplete(Events evt)
		{
			free();
		}

		/// <summary>
		/// Safe to call more than once: only the first call gives the object back. _spriteList
		/// stays non-null so a later play() loop still runs.
		/// </summary>
		public void free()
		{
			if (_isFree)
			{
				return;
			}
			_isFree = true;
			playerList.Remove(this);
			_followTransform = null;

			if (_spriteList != null)
			{
				_spriteList = new UISprite[_maxCount];
			}
			despawnHpNumber(_go);
			// Both pending tasks are cancelled so neither handler fires for a popup already back
			// in the pool.
			BatchManager.instance.removeTask(timerHandler);
			BatchManager.instance.removeTask(animatorComplete);
		}

		//清除全部血量数字
		public static void RemoveAll()
		{
			Debug.Log("UINumberEffectPlayer remove all");
			while (playerList.Count > 0)
			{
				UINumberEffectPlayer player = playerList[0];
				if (player != null)
				{
                    player.free();
				}
			}

			// Pooled objects are handed to GamePool.despawn, leaving effectPoolList empty.
			while (effectPoolList.Count > 0)
			{
				GameObject go = effectPoolList[0];
				effectPoolList.RemoveAt(0);
				GamePool.despawn(go);
			}
		}

		public Vector3 position
		{
			get
			{
				// After play this holds the local UI start point, not the world position passed
				// in.
				return _startPos;
			}
		}

		private void setAnchorPosition(GameObject go, Vector3 uiPos, bool refresh = false)
		{
			if (go == null)
			{
				return;
			}
			// The anchor and its UI camera are fetched on the first call only; later calls reuse
			// that anchor whatever object is passed.
			if (_uiAnchor == null)
			{
				_uiAnchor = go.GetComponent<GameUIAnchor>();
				_uiAnchor.uiCamera = CommonFunction.getUICamera().camera;
			}

			if (!_uiAnchor.enabled)
			{
				_uiAnchor.enabled = true;
			}
			_uiAnchor.relativeOffset.x = uiPos.x ;
			_uiAnchor.relativeOffset.y = uiPos.y ;

			// refresh applies the offset at once, which play relies on because it reads
			// localPosition straight after.
			if (refresh)
			{
				_uiAnchor.refresh();
			}
		}

		/*
		 * 血量数字
		 */
		public static UIPanel GetHpNumberPanel()
		{
			return GameData.HpPanel;
		}

		public static void despawnHpNumber(GameObject go)
		{
			if (go == null)
			{
				return;
			}

			Vector3 scale = go.transform.localScale;
			// When comparePosition matches the scale against zero, one is stored instead, so a
			// reused object does not start from zero scale.
			if (MathUtil.comparePosition(scale, Vector3.zero))
			{
				scale = Vector3.one;
			}
			go.SetActive(false);
			go.transform.parent = null;
			go.transform.localScale = scale;
			effectPoolList.Add(go);
		}

		public static GameObject spawnHpNumber(string libName)
		{
			GameObject go = null;
			// Pooled objects come back inactive; the constructor reactivates and reparents them.
			if (effectPoolList.Count > 0)
			{
				go = effectPoolList[0];
				effectPoolList.RemoveAt(0);
				return go;
			}

			go = GamePool.spawn("UI_HPNumber", true);
			return go;
		}
	}
}
