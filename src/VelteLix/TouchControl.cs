/*
 * A lazily created singleton that turns raw touch callbacks into Events dispatched to listeners
 * and forwards camera calls to a MoveScene. start must run first, because most methods dereference
 * _scene without a null check (only touchDown and move check it). Drags may be limited to one axis
 * inside a screen rectangle; then moveEnd starts a short eased glide of the camera target, which a
 * new drag stops. hitGUI raycasts the NGUI camera and caches its answer for one GameData tick, and
 * MoveScene also calls it through instance to ignore touches on the interface.
 */
using UnityEngine;

using System;

namespace VelteLix {
	/// <summary>
	/// 触摸事件控制器
	/// </summary>
	public class TouchControl : EventDispatcher {
		
		private MoveScene _scene;//处理滚轴动作

		/// <summary>
		/// One reusable event per touch index 0 to 19; move takes the one for its index instead of
		/// creating a new Events each call.
		/// </summary>
		private Events[] _moveEvent;
		/// <summary>
		/// GameData tick of the last GUI raycast; hitGUI reuses _oldHitGui within the same tick.
		/// </summary>
		private int _oldTickCount;
		private bool _oldHitGui ;
		/// <summary>
		/// When true, drags no longer move the camera, but TOUCH_MOVE events are still dispatched.
		/// </summary>
		private bool _stopMoveScene;//停止拖动场景		
		private bool _is2DScene;

		private GameObject _hitGUIGo;
		
		public TouchControl() {
			_moveEvent = new Events[20];
			for (int i=0; i<20; i++) {
				_moveEvent[i] = new Events();
			}
		}
		/// <summary>
		/// 单例模式处理
		/// </summary>
		private static TouchControl _instance = null;
		public static TouchControl instance {
			get {
				if(_instance == null) {
					_instance = new TouchControl();
				}
				return _instance;
			}
		}

		public void setCameraMaxSize(float size) {
			_scene.setCameraMaxSize(size);
		}
		/// <summary>
		/// 获取摄像机的scale
		/// </summary>
		/// <value>缩放值（2.5D的情况下是size,3D的情况下是高度percent）.</value>
		public float cameraSize{
			get{
				return _scene.cameraSize;
			}
		}
		
		/// <summary>
		/// Turning 2D on zeroes the camera distance and height (lookAtH defaults to 1) and resets
		/// the tk2d resolution to the current screen size.
		/// </summary>
		public bool is2DScene {
			get{
				return _is2DScene;
			}
			set{
				_is2DScene = value;
				_scene.is2DScene = _is2DScene;
				if(_is2DScene){
					setCameraDH(0,0);
					//如果屏幕尺寸变化特别大，需要进行屏幕的拉伸
					tk2dCamera tk2dCamera = GameData.camera.GetComponent<tk2dCamera>();
					if(tk2dCamera != null) {
						tk2dCamera.nativeResolutionWidth = Screen.width;
						tk2dCamera.nativeResolutionHeight = Screen.height;
						tk2dCamera.forceResolution = new Vector2(Screen.width,Screen.height);
					}
				}

			}
		}
		/// <summary>
		/// 设置摄像机的莫些范围，摄像机会在这个范围内平移
		/// </summary>
		/// <param name="rect">Rect.</param>
		public void setMoveRange(Rect rect) {
			_scene.setMoveRange(rect);
		}
		
		/// <summary>
		/// 设置摄像机的距离和高度
		/// </summary>
		/// <param name="targetD">Target d.</param>
		/// <param name="targetH">Target h.</param>
		public void setCameraDH(float targetD, float targetH ,float lookAtH = 1) {
			_scene.setCameraDH(targetD, targetH, lookAtH);
		}
		/// <summary>
		/// 设置放大缩小是的比例，百分比（0～1）比如 占原来最远的一半0.5
		/// </summary>
		/// <param name="percent">Percent.</param>
		public void setHeightPercent(float percent) {
			_scene.setHeightPercent(percent);
		}

		public void setCameraToPosition() {
			_scene.setCameraToPosition();
		}
		
		/// <summary>
		/// 设置摄像机的种类: GameConstants.CameraPerspective为透视，其他为正交
		/// </summary>
		/// <param name="kind">Kind.</param>
		public void setCameraKind(string kind) {
			_scene.setCameraKind(kind);
		}
		/// <summary>
		/// 初始化类
		/// 在编辑器中demo运行后会自动调用
		/// </summary>
		public void start() {
			Debug.Log("~~~~~~~~~~~~~~~~~~new MoveScene");
			_scene = new MoveScene();
		}

		/// <summary>
		/// 缩放场景（滚轴动作时会调用）
		/// </summary>
		/// <param name="step">Step.滚轴值</param>
		public void zoom(float step) {//缩放
			// Exceptions from zooming are logged, not rethrown.
			try{
				_scene.zoom(step);
			}catch(Exception err) {
				Debug.Log(err.Message + "\n" + err.StackTrace);
			}
		}
		/// <summary>
		/// Single-axis drag state: the allowed axis, the screen rectangle where drags count, the
		/// last move delta, and the inertia tween endpoints and start time.
		/// </summary>
		private bool _dragZ;
		private bool _dragX;
		private Vector2 _delta;
		private Vector3 _tweenSrcPos;
		private Vector3 _tweenDestPos;
		private float _tweenStartTime;
		private Rect _dragRect;
		
		/// <summary>
		/// 设置是否可以拖动（单方向的拖动）
		/// </summary>
		/// <param name="dragX">If set to <c>true</c> drag x.</param>
		/// <param name="dragZ">If set to <c>true</c> drag z.</param>
		/// <param name="rect">Rect.可以拖动的区域</param>
		public void setScrollViewDragEnabled(bool dragX, bool dragZ, Rect rect) {
			_dragZ = dragZ;
			_dragX = dragX;
			_dragRect = rect;
		}
		/// <summary>
		/// 拖动场景的回调方法，如果不可以拖动不会触发
		/// </summary>
		/// <param name="touchCount">Touch count.手指的数量</param>
		/// <param name="touchIndex">Touch index.手指的id</param>
		/// <param name="screenPos">Screen position.手指现在在屏幕上的坐标位置.</param>
		/// <param name="downPos">Down position.手指触碰屏幕时的点.</param>
		/// <param name="nowPos">Now position.拖动过程手指所在的点.</param>
		/// <param name="delta">Delta.两个停留点直接的距离矢量.</param>
		public void move(int touchCount, int touchIndex, Vector3 screenPos, Vector3 downPos, Vector3 nowPos, Vector2 delta, bool canMove) {
			try {
				Vector2 pos = Vector2.zero;
				pos.x = screenPos.x;
				pos.y = screenPos.y;

				if (touchIndex < 0 || touchIndex >= 20) {
					return;
				}
				Events event1 = _moveEvent[touchIndex];
				
				// A touch that may not move the scene is reported as a UI touch move.
				if (!canMove) {
					event1.type = Events.UI_TOUCH_MOVE;
					event1.data.put("screenPos", pos);
					event1.data.put("worldPos", nowPos);
					event1.data.put("downPos", downPos);
					event1.data.put("delta", delta);
					event1.data.put("touchIndex", touchIndex);
					dispatch(event1);
					return;
				}
				Vector3 dif = nowPos - downPos;
				// In single-axis mode a drag outside _dragRect is ignored, and a new drag cancels
				// any running inertia tween.
				if (_dragX || _dragZ) {
					if (screenPos.x < _dragRect.x
					    || screenPos.y < _dragRect.y
					    || screenPos.x > _dragRect.x+_dragRect.width
					    || screenPos.y > _dragRect.y+_dragRect.height) {
						return;
					}
					removeEventListener(Events.ENTER_FRAME, tweenEnterFrame);
					if (_dragX) {
						// X mode keeps only x of the world positions. delta.x is zeroed when the
						// drag went further along z than x. Example: dif (3, 0, 5) zeroes delta.x,
						// so the stored _delta gives no glide.
						downPos = new Vector3(downPos.x, 0, 0);
						nowPos.y = 0;
						nowPos.z = 0;
						delta.y = 0;
						if (Mathf.Abs(dif.x) < Mathf.Abs(dif.z)) {
							delta.x = 0;
						}
					} else if (_dragZ) {
						downPos = new Vector3(0, 0, downPos.z);
						nowPos.x = 0;
						nowPos.y = 0;
						delta.x = 0;
						if (Mathf.Abs(dif.z) < Mathf.Abs(dif.x)) {
							delta.y = 0;
						}
					}
				}
				// Saved for moveEnd, which reads the last drag delta to size the glide.
				_delta = delta;
				if (!_stopMoveScene) {
					// Without a scene the event is not dispatched either.
					if (_scene == null) {
						return;
					}
					_scene.move(touchCount, touchIndex, downPos, nowPos, delta);
				}
				
				
				
				pos = Vector2.zero;
				pos.x = screenPos.x;
				pos.y = screenPos.y;
				
				event1.type = Events.TOUCH_MOVE;
				event1.data.put("screenPos", pos);
				event1.data.put("worldPos", nowPos);
				event1.data.put("downPos", downPos);
				event1.data.put("delta", delta);
				event1.data.put("touchIndex", touchIndex);
				dispatch(event1);
			}catch(Exception err) {
				Debug.Log(err.Message + "\n" + err.StackTrace);
			}
		}

		/// <summary>
		/// Dispatches TOUCH_MOVE_START, or UI_TOUCH_MOVE_START when the touch may not move the
		/// scene, with a new event each time.
		/// </summary>
		public void moveStart(int touchCount, int touchIndex, Vector3 screenPos, Vector3 downPos, Vector3 nowPos, bool canMove) {
			Vector2 pos = Vector2.zero;
			pos.x = screenPos.x;
			pos.y = screenPos.y;
			
			Events event1 = new Events();
			event1.data.put("screenPos", pos);
			event1.data.put("worldPos", nowPos);
			event1.data.put("downPos", downPos);
			event1.data.put("touchIndex", touchIndex);

			if (canMove) {
				event1.type = Events.TOUCH_MOVE_START;
			} else {
				event1.type = Events.UI_TOUCH_MOVE_START;
			}
			dispatch(event1);
		}

		/// <summary>
		/// Dispatches the end event, then for movable single-axis drags starts a glide of
		/// GameData.cameraTarget opposite to the last delta. If both delta components are 1 or
		/// less, no glide starts.
		/// </summary>
		public void moveEnd(int touchCount, int touchIndex, Vector3 screenPos, Vector3 downPos, Vector3 nowPos, bool canMove){
			Vector2 pos = Vector2.zero;
			pos.x = screenPos.x;
			pos.y = screenPos.y;
			
			Events event1 = new Events();
			event1.data.put("screenPos", pos);
			event1.data.put("worldPos", nowPos);
			event1.data.put("downPos", downPos);
			event1.data.put("touchIndex", touchIndex);

			if (!canMove) {
				event1.type = Events.UI_TOUCH_MOVE_END;	
				dispatch(event1);
				return;
			} else {
				event1.type = Events.TOUCH_MOVE_END;
				dispatch(event1);
			}
			if (_dragX || _dragZ) {
				float maxSpeed = 1.5f;
				float speedScale = 7.5f;
				
				Vector3 curPos = GameData.cameraTarget.transform.position;
				if (Mathf.Abs(_delta.x) <= 1.0f && Mathf.Abs(_delta.y) <= 1.0f) {
					return;
				}
				// Example: last delta (12, 0) gives speed.x 1.2, below the 1.5 cap, then times 7.5
				// is 9, so the glide ends 9 units lower in x than the current position.
				Vector2 speed = _delta * 0.1f;
				if (speed.x > maxSpeed) {
					speed.x = maxSpeed;
				} else if (speed.y > maxSpeed) {
					speed.y = maxSpeed;
				}
				
				if (speed.x > 0) {
					speed.x *= speedScale;
				} else if (speed.y > 0) {
					speed.y *= speedScale;
				}
				// Only x and z are set; delta.y maps to world z.
				Vector3 destPos = Vector3.zero;
				destPos.x = curPos.x - speed.x;
				destPos.z = curPos.z - speed.y;
				
				_tweenDestPos = destPos;
				_tweenSrcPos = curPos;
				_tweenStartTime = getTimer();
				addEventListener(Events.ENTER_FRAME, tweenEnterFrame);
			}
		}
		/// <summary>
		/// Eases the single allowed axis from source to destination with MathUtil.easeOutCubic over
		/// 0.4 of getTimer time. It stops once MathUtil.comparePosition matches the destination;
		/// otherwise it moves the target and calls MoveScene.move with zero vectors, which reclamps
		/// it and snaps the camera.
		/// </summary>
		private void tweenEnterFrame(Events evt) {
			float srcVal = 0;
			float destVal = 0;
			if (_dragX) {
				srcVal = _tweenSrcPos.x;
				destVal = _tweenDestPos.x;
			} else if (_dragZ) {
				srcVal = _tweenSrcPos.z;
				destVal = _tweenDestPos.z;
			}
			Vector3 val = new Vector3(_tweenSrcPos.x, _tweenSrcPos.y, _tweenSrcPos.z);
			float easedValue = MathUtil.easeOutCubic(srcVal, destVal, (getTimer() - _tweenStartTime) / 0.4f);
			if (_dragX) {
				val.x = easedValue;
			} else if (_dragZ) {
				val.z = easedValue;
			}
			if (MathUtil.comparePosition(val, _tweenDestPos)) {
				removeEventListener(Events.ENTER_FRAME, tweenEnterFrame);
				return;
			}
			GameData.cameraTarget.transform.position = val;
			_scene.move(1, 0, Vector3.zero, Vector3.zero, Vector2.zero);
		}
		
		public void setStopMoveScene(bool value) {
			_stopMoveScene = value;
		}
		/// <summary>
		/// 是否能移动
		/// </summary>
		/// <param name="value">If set to <c>true</c> value.</param>
		public void setMoveEnable(bool value) {
			_scene.setMoveEnable(value);
		}
		/// <summary>
		/// 是否能缩放
		/// </summary>
		/// <param name="value">If set to <c>true</c> value.</param>
		public void setZoomEnabled(bool value) {
			_scene.setZoomEnabled(value);
		}
		
		/// <summary>
		/// 双击回调方法
		/// </summary>
		public void doubleClick() {
			// Double clicks on the interface do not zoom.
			if (hitGUI()) {
				return ;
			}
			_scene.doubleClick();
		}
		/// <summary>
		/// 拖动摄像机拥有的跟随器
		/// </summary>
		/// <returns>The follow target.</returns>
		public FollowTarget getFollowTarget() {
			return _scene.getFollowTarget();
		}
		/// <summary>
		/// 摄像机跟随器移动到指定的距离与高度 
		/// </summary>
		/// <param name="targetD">Target d.</param>
		/// <param name="targetH">Target h.</param>
		public void followTween(float targetD, float targetH, Dispatcher.Method completeMethod) {
			_scene.tweenCompleteMethod = completeMethod;
			_scene.followTween(targetD, targetH, false);
		}

		/// <summary>
		/// 设置摄像机距离为最大或最小
		/// </summary>
		/// <param name="now">If set to <c>true</c> now.</param>
		public void setMaxDistance(bool now) {
			_scene.setMaxDistance(now);
		}
		/// <summary>
		/// 设置摄像机距离为最大或最小
		/// </summary>
		/// <param name="now">If set to <c>true</c> now.</param>
		public void setMinDistance(bool now) {
			_scene.setMinDistance( now);
		}

		/// <summary>
		/// 设置摄像机跟随器的距离为最大或最小距离的百分比
		/// </summary>
		/// <param name="percent">摄像机跟随器距离的百分比.</param>
		public void setDistance(float percent) {
			_scene.setDistance( percent);
		}


		/// <summary>
		/// 点击场景的回调方法
		/// </summary>
		/// <param name="touchCount">Touch count.手指数量</param>
		/// <param name="touchIndex">Touch index.手指ID</param>
		/// <param name="pos">Position.手指触摸场景的点坐标</param>
		public void click(int touchCount, int touchIndex, Vector3 pos) {
			try {
				GameObject go = _scene.click(touchCount, touchIndex, pos);
				Vector2 screenPos = Vector2.zero;
				screenPos.x = pos.x;
				screenPos.y = pos.y;
				
				Events event1 = new Events();
				event1.type = Events.TOUCH_CLICK;
				event1.data.put("screenPos", screenPos);
				event1.data.put("go", go);
				event1.data.put("worldPos", GameUtil.GetWorldPos(screenPos));
				event1.data.put("touchIndex", touchIndex);
				dispatch(event1);
				
			}catch(Exception err) {
				Debug.Log(err.Message + "\n" + err.StackTrace);
			}
		}
		
		/// <summary>
		/// 判断点击到的GameObject
		/// </summary>
		/// <param name="touchCount">Touch count.触摸点的个数</param>
		/// <param name="touchIndex">Touch index.触摸点的id</param>
		/// <param name="pos">Position.触摸位置</param>
		public void touchDown(int touchCount, int touchIndex, Vector3 pos) {
			try {
				if(_scene == null){
					return;
				}
				GameObject go = _scene.touchDown(touchCount, touchIndex, pos);
				Vector2 screenPos = Vector2.zero;
				screenPos.x = pos.x;
				screenPos.y = pos.y;
				
				Events event1 = new Events();
				
				event1.type = Events.TOUCH_DOWN;
				event1.data.put("screenPos", screenPos);
				event1.data.put("go", go);
				event1.data.put("worldPos", GameUtil.GetWorldPos(screenPos));
				event1.data.put("touchIndex", touchIndex);
				dispatch(event1);
			}catch(Exception err) {
				Debug.Log(err.Message + "\n" + err.StackTrace);
			}
		}

		/// <summary>
		/// Simulates a press at the screen origin with touch index 0.
		/// </summary>
		public void touchDown() {
			touchDown(0, 0, Vector3.zero);
		}

		/// <summary>
		/// TOUCH_UP always carries a null object, and only this method lacks a null check on _scene
		/// before using it.
		/// </summary>
		public void touchUp(int touchCount, int touchIndex, Vector3 pos) {
			try {
				_scene.touchUp(touchCount, touchIndex, pos);
				Vector2 screenPos = Vector2.zero;
				screenPos.x = pos.x;
				screenPos.y = pos.y;
				
				Events event1 = new Events();
				
				event1.type = Events.TOUCH_UP;
				event1.data.put("screenPos", screenPos);
				event1.data.put("go", null);
				event1.data.put("worldPos", GameUtil.GetWorldPos(screenPos));
				event1.data.put("touchIndex", touchIndex);
				dispatch(event1);
			}catch(Exception err) {
				Debug.Log(err.Message + "\n" + err.StackTrace);
			}
		}
		
		/// <summary>
		/// 判断本次触摸目标是Gui还是场景
		/// </summary>
		/// <returns><c>true</c>, if gui was hit, <c>false</c> otherwise.</returns>
		public bool hitGUI() {
			Vector3 pos = (Vector3)UICamera.lastTouchPosition;
			return hitGUI(pos, false);
		}
		
		/// <summary>
		/// 判断触摸的目标是Gui还是场景
		/// </summary>
		/// <param name="pos">Position.触摸点坐标</param>
		/// <param name="now">If set to <c>true</c> now.是否是当前时刻</param>
		public bool hitGUI(Vector3 pos, bool now) {
			if (GameData.tickCount != _oldTickCount
			    || now) {//检测时间过了一帧或者要求立即检测
				_oldTickCount = GameData.tickCount;
				_oldHitGui = false;
				_hitGUIGo = null;
				if(GameData.ngui2DCamera == null){
					return false;
				}

				Ray ray = GameData.ngui2DCamera.camera.ScreenPointToRay(pos);
				
				RaycastHit[] hitRay = Physics.RaycastAll(ray,Mathf.Infinity);
				
				foreach (RaycastHit hit in hitRay) {
					if (hit.transform == null || hit.transform.gameObject == null) {
						continue;
					}
					int layer = hit.transform.gameObject.layer;
					if (layer == GameConstants.uiLayer) {
						_oldHitGui = true;
						_hitGUIGo = hit.collider.gameObject;
					}
				}
			}
			return _oldHitGui;
			
		}

		public GameObject getHitGUIGo() {
			return _hitGUIGo;
		}

		/// <summary>
		/// Returns the sorted hit list from MoveScene's latest raycast, or null.
		/// </summary>
		public GameObject[] getHitGameObjectList() {
			return _scene.getHitGameObjectList();
		}
	}
}
