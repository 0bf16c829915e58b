/*
 * Drives the scene camera for touch input. It pans a camera target point inside a clamped range.
 * It zooms either the follower's height and distance (perspective) or a tk2d camera's resolution
 * size (orthographic), tweens between zoom levels, and raycasts screen points to find touched
 * objects. Zoom limits and the pan range are derived values, so setHeightPercent, setCameraDH,
 * setCameraMaxSize, setCameraKind and setMoveRange recompute them when their inputs change. Pans,
 * and orthographic zooms through refreshMoveRange, end by clamping the target and, if the follower
 * has stopped, snapping the camera to it. Tweens run as ENTER_FRAME listeners that remove
 * themselves and fire tweenCompleteMethod once.
 */
using UnityEngine;

using System;
using System.Collections.Generic;
using System.Linq;

namespace VelteLix {
	/**
	 * 	拖动场景的模块
	 * 	主要给 TouchControl 类使用
	 * 	
	 */	
	public class MoveScene : EventDispatcher{
		/// <summary>
		/// Created in the constructor as a fresh "CameraTarget" container; move translates and
		/// clamps this object.
		/// </summary>
		private GameObject _cameraTarget;//照相机目标点偏离摄像机的距离（也就是摄像机需要看场景中的哪个物体以下的部分）
		private Vector3 _oldPos;
		/// <summary>
		/// Set by getHitGameObject to the point where the ray met the nearest object; it keeps its
		/// last value when a later ray hits nothing.
		/// </summary>
		public Vector3 _hitPoint;
		
		/// <summary>
		/// Base follow distance and height (set by setCameraDH); setHeightPercent derives the max
		/// (equal to these) and the min (these times the percent).
		/// </summary>
		private float _tempFollowTargetD = 50;
		private float _tempFollowTargetH = 50;
		private float _maxFollowTargetH;
		private float _maxFollowTargetD;
		/// <summary>
		/// Fraction of the maximum used as the zoom minimum; the constructor applies 0.5 until
		/// setHeightPercent changes it.
		/// </summary>
		private float _percent = 0.5f;
		private float _followLookAtH;
		
		private float _minFollowTargetH;
		private float _minFollowTargetD;
		
		/// <summary>
		/// Current orthographic size factor; the tk2d native resolution is Screen size times this
		/// value, and cameraSize returns it.
		/// </summary>
		private float _oldCameraSize = 1;
		private float _maxCameraSize = 1;
		private float _minCameraSize ;
		private float _targetCameraSize;
		/// <summary>
		/// Size at the start of a 2.5D tween, the lerp origin in enterFrame.
		/// </summary>
		private float _tweenOldCameraSize;
		
		private FollowTarget _followTarget;//摄像机自身（的自动跟随器）
		private GameObject _hitGameObject;//点击场景的时候点中的第一个对象
		private GameObject[] _hitGameObjectList;
		
		private tk2dCamera _tk2dCamera;
		private Camera _camera;
		
		private string _cameraKind = GameConstants.CameraPerspective;//照相机视角种类
		
		private bool _moveEnable = true;// 是否能移动
		private bool _zoomEnable = true;//是否能缩放
		/// <summary>
		/// Tracks which end doubleClick last went to; it starts false, so the first double click
		/// zooms to the minimum.
		/// </summary>
		private bool _atMinDistance;

		private bool _is2DScene;
		
		private Rect _moveRange = new Rect();
		/// <summary>
		/// The range as passed in; setMoveRange keeps it so refreshMoveRange can recompute the
		/// clamped range after a zoom changes the screen size.
		/// </summary>
		private Rect _rawMoveRange = new Rect();
		private Vector3 _targetPosition;//镜头拖到达这个位置点
		private float _targetD;
		private float _targetH;
		private float _oldD;
		private float _oldH;
		private float _startTime;
		/// <summary>
		/// Called once when a tween finishes, then cleared.
		/// </summary>
		private Dispatcher.Method _tweenComplete;
		
		/// <summary>
		/// GameData.followTarget and GameData.camera must already exist, since the camera is
		/// dereferenced here and setHeightPercent writes to the follower.
		/// </summary>
		public MoveScene() {
			_cameraTarget = new GameContainer("CameraTarget",null).gameObject;
			_followTarget = GameData.followTarget;
			_camera = GameData.camera;
			_tk2dCamera = _camera.GetComponent<tk2dCamera>();
			setHeightPercent(_percent);
		}

		public bool is2DScene {
			// Pushed straight to the follower so both keep the same mode.
			set{
				_is2DScene = value;
				_followTarget.is2DScene = _is2DScene;
			}
			get {
				return _is2DScene;
			}
		}
		/// <summary>
		/// 设置摄像机最大缩放的size
		/// </summary>
		/// <param name="size">Size.</param>
		public void setCameraMaxSize(float size) {
			// Recomputes the orthographic minimum from the new maximum through setHeightPercent.
			_maxCameraSize = size;
			setHeightPercent(_percent);
		}

		/// <summary>
		/// 设置跟随器适合的距离
		/// </summary>
		/// <param name="percent">与最大距离相比的百分比.</param>
		public void setHeightPercent(float percent) {
			_maxFollowTargetH = _tempFollowTargetH;
			_maxFollowTargetD = _tempFollowTargetD;

			_minFollowTargetH = _tempFollowTargetH * percent;
			_minFollowTargetD = _tempFollowTargetD * percent;

			// Each call puts the follower back at the far end of the zoom range.
			_followTarget.height = _maxFollowTargetH;
			_followTarget.distance = _maxFollowTargetD;
			
			_followTarget.lookAtH = _followLookAtH;
			_followTarget.maxHeight = _maxFollowTargetH;
			_followTarget.maxDistance = _maxFollowTargetD;
			
			if(_cameraKind == GameConstants.CameraPerspective){
				_camera.orthographicSize = GameConstants.fieldOfView;
				_camera.fieldOfView = GameConstants.fieldOfView;
				
				_percent = percent;

			}else{
				float tempSize = 1;
				_minCameraSize = _maxCameraSize * percent;
				// Resetting _oldCameraSize to 1 keeps cameraSize and later zoom steps consistent
				// with the resolution set just below.
				_oldCameraSize = tempSize;
				_tk2dCamera.nativeResolutionWidth = (int)(Screen.width * tempSize);
				_tk2dCamera.nativeResolutionHeight = (int)(Screen.height * tempSize);
				_tk2dCamera.forceResolutionInEditor = true;
				_tk2dCamera.forceResolution = new Vector2(Screen.width*tempSize,Screen.height*tempSize);
				_camera.orthographicSize = Screen.height * tempSize;
				
				_percent = percent;
			}
		}

		public void setCameraToPosition() {
			_followTarget.setCameraToPosition();
		}

		/// <summary>
		/// Reapplies the stored raw range with the current size and then calls move with zero
		/// vectors, which adds no offset but reclamps the target and snaps the camera.
		/// </summary>
		public void refreshMoveRange() {
			setMoveRange(_rawMoveRange);
			move(1,0,Vector3.zero,Vector3.zero,Vector2.zero);
		}
		/// <summary>
		/// 设置可移动范围
		/// </summary>
		/// <param name="rect">摄像机 _cameraTarget 可移动的范围.</param>
		public void setMoveRange(Rect rect) {
			_rawMoveRange = rect;

			if(GameData.is25D){
				float tempW = rect.width-GameConstants.tileW;
				float tempH = rect.height-GameConstants.tileH;
				
				float tempScreenW = Screen.width*_oldCameraSize;
				float tempScreenH = Screen.height*_oldCameraSize;
				
				if(rect.x < -1*tempW/2f){
					rect.x = -1*tempW/2f;
				}
				if(rect.y < 0){
					rect.y = 0;
				}
				rect.width = (rect.width > tempW-tempScreenW)?tempW-tempScreenW:rect.width;
				
				rect.height = (rect.height > tempH-tempScreenH)?tempH-tempScreenH:rect.height;	
			}else{
				//3D的情况下处理
			}
			
			// The result is only stored; move applies it on the next call.
			_moveRange = rect;

		}

		/// <summary>
		/// 设置摄像机平台参数 _tempFollowTargetD = targetD; _tempFollowTargetH = targetH; _followLookAtH = lookAtH;
		/// </summary>
		/// <param name="targetD">Target d.</param>
		/// <param name="targetH">Target h.</param>
		/// <param name="lookAtH">Look at h.</param>
	  public void setCameraDH(float targetD, float targetH, float lookAtH) {
			_tempFollowTargetD = targetD;
			_tempFollowTargetH = targetH;
			_followLookAtH = lookAtH;
			setHeightPercent(_percent);
		}
		/// <summary>
		/// 设置摄像机样式
		/// </summary>
		/// <param name="kind">Kind.</param>
		public void setCameraKind (string kind) {
			_cameraKind = kind;
			if(kind == GameConstants.CameraPerspective){
				_camera.orthographic = false;
			}else{
				_camera.orthographic = true;
				
				_minCameraSize = _maxCameraSize * _percent;
				
				setHeightPercent(_percent);
			}
			
		}
		/// <summary>
		/// 获取点中3D场景里的点
		/// </summary>
		/// <returns>点击的点.</returns>
		public Vector3 getHitPoint() {
			return _hitPoint;
		}
		/// <summary>
		///按下触摸场景回调方法
		/// </summary>
		/// <param name="touchCount">Touch count.</param>
		/// <param name="touchIndex">Touch index.</param>
		/// <param name="pos">Position.按下的点</param>
		public GameObject touchDown(int touchCount, int touchIndex, Vector3 pos) {
			try{
				_hitGameObject = getHitGameObject(pos);
				if(_hitGameObject == null){
					return null;
				}
			}catch(Exception err) {
				Debug.Log(err.Message + "\n" + err.StackTrace);
			}
			return _hitGameObject;
		}

		public void touchUp(int touchCount, int touchIndex, Vector3 pos) {
			try{
				
			}catch(Exception err) {
				Debug.Log(err.Message + "\n" + err.StackTrace);
			}
			
		}

		public void setMoveEnable(bool value) {
			_moveEnable = value;
		}
		/// <summary>
		/// 设置缩放是否可用
		/// </summary>
		/// <param name="value">If set to <c>true</c> value.</param>
		public void setZoomEnabled(bool value) {
			_zoomEnable = value;
		}
		/// <summary>
		/// 点击场景回调方法
		/// </summary>
		/// <param name="touchCount">Touch count.</param>
		/// <param name="pos">位置点.</param>
		public GameObject click(int touchCount, int touchIndex, Vector3 pos) {
			_hitGameObject = getHitGameObject(pos);
			if(_hitGameObject == null){
				return null;
			}
			
			return _hitGameObject;
		}
		/// <summary>
		/// 双击事件
		/// </summary>
		public void doubleClick() {
			if (!_moveEnable) {
				return;
			}
			if (!_zoomEnable) {
				return;
			}
			if (_atMinDistance) {
				_atMinDistance = false;
				setMaxDistance(false);
			} else {
				_atMinDistance = true;
				setMinDistance(false);
			}

		}

		/// <summary>
		/// 移动场景
		/// </summary>
		/// <param name="touchCount">Touch count.</param>
		/// <param name="downPos">Down position.</param>
		/// <param name="nowPos">Now position.</param>
		/// <param name="delta">Delta 位置点之间的差量.</param>
		public void move(int touchCount, int touchIndex, Vector3 downPos, Vector3 nowPos, Vector2 delta) {
			if (!_moveEnable) {
				return;
			}

			Vector3 targetPos;//摄像机要移动的那个位置点的坐标

			Vector3 subPos = nowPos - downPos;
			subPos = -subPos * 0.5f;
		
			_cameraTarget.transform.Translate(subPos, Space.World);//摄像机要移动的那个位置点移动（有hit的轨道就沿着轨道移动）

			//是否拥有移动的范围
			if(_moveRange.width > 0 && _moveRange.height > 0) {

				targetPos = _cameraTarget.transform.position;//摄像机要移动的那个位置点的坐标
				
				if(!GameData.is25D){
					if(targetPos.x < _moveRange.x) {
						targetPos.x = _moveRange.x;
					}
					if(targetPos.z < _moveRange.y) {
						targetPos.z = _moveRange.y;
					}
					if(targetPos.x > _moveRange.x + _moveRange.width) {
						targetPos.x = _moveRange.x + _moveRange.width;
					}
					if(targetPos.z > _moveRange.y + _moveRange.height) {
						targetPos.z = _moveRange.y + _moveRange.height;
					}
				}else{
					if(targetPos.x < _moveRange.x){
						targetPos.x = _moveRange.x;
					}
					if(targetPos.y < _moveRange.y){
						targetPos.y = _moveRange.y;
					}
					if(targetPos.x > _moveRange.x+_moveRange.width){
						targetPos.x = _moveRange.x+_moveRange.width;
					}
					if(targetPos.y > _moveRange.y+_moveRange.height){
						targetPos.y = _moveRange.y+_moveRange.height;
					}
				}
				_cameraTarget.transform.position = targetPos;//摄像机要移动的那个位置点移动（有hit的轨道就沿着轨道移动）
			}
			
			// When the follower is not following on its own, the camera is snapped to the new
			// target at once.
			if(_followTarget.isStopFollow()) {
				_followTarget.setCameraToPosition();
			}
		}
		/// <summary>
		/// 缩放场景
		/// </summary>
		/// <param name="step">步长.</param>
		public void zoom(float step) {//缩放
			zoomSpeed(step,0.01f);
		}
		/// <summary>
		/// 缩放场景，分2.5D和3D的缩放.
		/// 2.5D的情况下 1.单位不一样,2.缩放状态和速度不一样
		/// </summary>
		/// <param name="step">Step.从 GalleryViewController滚轴动作时传下来的步长值（2.5D情况下是size，3D情况下是高度）</param>
		/// <param name="standard">Standard.代表两种状态下，不同的缩放速度（2.5D情况下是size变化的速度，3D情况下是高度变化的速度）</param>
		public void zoomSpeed(float step, float standard) {
			
			if(step == 0) {
				
				return;
			}
			if(_followTarget == null){
				return;
			}
			if (!_moveEnable || !_zoomEnable) {
				return;
			}
			
			float standardStep = 20;//当步长超过这个范围之后单步按步长处理，而不是按正负1的状态处理
			if(Mathf.Abs(step) <= standardStep){
				if(!GameData.is25D){
					step = step < 0 ? -1 * standard : standard;
				
				}else{
					step = step < 0 ? -1 * standard * 2 : standard * 2;
				}
				
				
			} else {
				if(!GameData.is25D){
					step = (int)(step / standardStep) * standard;
				}else{
					step = step < 0 ? -1 * standard : standard;	
				}
			}

			if(_cameraKind == GameConstants.CameraPerspective){//以下是3D情况下的计算处理
				float height = _followTarget.height;
				float distance = _followTarget.distance;
				// Height and distance move by the same share of their ranges. Example: max 50, min
				// 25 and step 0.01 add 0.25, then the result is clamped to [min, max].
				height += (_maxFollowTargetH - _minFollowTargetH) * step;
				distance += (_maxFollowTargetD - _minFollowTargetD) * step;
				
				height = height < _minFollowTargetH ? _minFollowTargetH : height;
				height = height > _maxFollowTargetH ? _maxFollowTargetH : height;
				
				distance = distance < _minFollowTargetD ? _minFollowTargetD : distance;
				distance = distance > _maxFollowTargetD ? _maxFollowTargetD : distance;
				
				_followTarget.height = height;
				_followTarget.distance = distance;
			}else{//以下是2.5D情况下的计算处理（使用size的处理方式）
				Vector3 pos = GameData.cameraTarget.transform.position;

				if(_oldCameraSize == 0){
					_oldCameraSize = 1;
				}
				
				// The new size factor is clamped to [_minCameraSize, _maxCameraSize]; a result of
				// zero or below leaves the camera unchanged.
				float tempSize = _oldCameraSize;
				tempSize += step;
				tempSize = tempSize < _minCameraSize? _minCameraSize:tempSize;
				tempSize = tempSize > _maxCameraSize?_maxCameraSize:tempSize;
				
				if(tempSize <= 0){
					return;
				}
				
				float oldResolutionWidth = _tk2dCamera.nativeResolutionWidth;
				float oldResolutionHeight = _tk2dCamera.nativeResolutionHeight;
				
				
				_tk2dCamera.nativeResolutionWidth = (int)(Screen.width * tempSize);
				_tk2dCamera.nativeResolutionHeight = (int)(Screen.height * tempSize);	

				_tk2dCamera.forceResolutionInEditor = true;
				_tk2dCamera.forceResolution = new Vector2((int)(Screen.width*tempSize),(int)(Screen.height*tempSize));
				_camera.orthographicSize = (int)(Screen.height * tempSize);
			
				
				float newResolutionWidth = _tk2dCamera.nativeResolutionWidth;
				float newResolutionHeight = _tk2dCamera.nativeResolutionHeight;
				
				// Shifts the target by half the change in resolution so the view stays centred.
				// Example: a screen 1000 wide going from size 1 to 1.02 widens the resolution from
				// 1000 to 1020 and moves x left by 10; the coordinates are then truncated to whole
				// units.
				pos.x -= (newResolutionWidth-oldResolutionWidth)/2f;
				pos.y -= (newResolutionHeight-oldResolutionHeight)/2f;
				pos.x = (int)pos.x;
				pos.y = (int)pos.y;
				pos.z = (int)pos.z;
				GameData.cameraTarget.transform.position = pos;
				_oldCameraSize = tempSize;

				
				// The visible area changed, so the pan range and clamp are recomputed for the new
				// size.
				refreshMoveRange();
			}
		}
		
		/// <summary>
		/// 获取摄像机的scale
		/// </summary>
		/// <value>缩放值（2.5D的情况下是size,3D的情况下是高度percent）.</value>
		public float cameraSize{
			get{
				return _oldCameraSize;
			}
		}
		
		/// <summary>
		/// 设置摄像机距离为最大或最小
		/// </summary>
		/// <param name="now">If set to <c>true</c> now.</param>
		public void setMaxDistance(bool now) {
			if(_followTarget == null){
				return;
			}
			if (!_moveEnable) {
				return;
			}
			if(!GameData.is25D){
				followTween(_maxFollowTargetD, _maxFollowTargetH, now);
			}else{
				if(now){
					_oldCameraSize = _maxCameraSize;
				}
				followTween2D(_maxCameraSize,now);
			}

		}
		/// <summary>
		/// 设置摄像机距离为最大或最小
		/// </summary>
		/// <param name="now">If set to <c>true</c> now.</param>
		public void setMinDistance(bool now) {
			if(_followTarget == null){
				return;
			}
			if (!_moveEnable) {
				return;
			}
			if(!GameData.is25D){
				followTween(_minFollowTargetD, _minFollowTargetH, now);
			}else{
				followTween2D(_minCameraSize,now);
			}
		}

		/// <summary>
		/// 设置摄像机跟随器的距离为最大或最小距离的百分比
		/// </summary>
		/// <param name="percent">摄像机跟随器距离的百分比.</param>
		public void setDistance(float percent) {
			if(_followTarget == null){
				return;
			}
			if (!_moveEnable) {
				return;
			}
			if(percent > 1){
				percent = 1;
			}
			if(percent < 0.1f){
				percent = 0.1f;
			}
			followTween(_maxFollowTargetD * percent, _maxFollowTargetH * percent, false);
			
		}
		/// <summary>
		/// 获取摄像机跟随器控制对象
		/// </summary>
		/// <returns>摄像机跟随器.</returns>
		public FollowTarget getFollowTarget() {
			return _followTarget;
		}
		/// <summary>
		/// 摄像机跟随器移动到指定的距离与高度
		/// </summary>
		/// <param name="targetD">Target d.</param>
		/// <param name="targetH">Target h.</param>
		public void followTween(float targetD, float targetH, bool now) {
			// A jump with now starts from the target values, so the frame step at a time of zero
			// already lands on them.
			_oldD = _followTarget.distance;
			_oldH = _followTarget.height;
			_targetD = targetD;
			_targetH = targetH;
			_startTime = getTimer();
			if(now){
				_oldD = _followTarget.distance = _targetD;
				_oldH = _followTarget.height = _targetH;
				enterFrame(null);
			}
			// The listener is added even after an immediate jump, so the first frame tick checks
			// completion and removes it.
			addEventListener(Events.ENTER_FRAME, enterFrame);
		}
		/// <summary>
		/// 摄像机缩放到指定的size
		/// </summary>
		/// <param name="size">Size.</param>
		/// <param name="now">If set to <c>true</c> now.</param>
		public void followTween2D(float size, bool now) {
			_targetCameraSize = size;
			_tweenOldCameraSize = _oldCameraSize;
			_startTime = getTimer();
			if(now){
				_oldCameraSize = _targetCameraSize;
				enterFrame(null);
			}
			addEventListener(Events.ENTER_FRAME, enterFrame);
		}
		
		
		/// <summary>
		/// Lerps by elapsed getTimer time times a speed. The tween ends when within 0.01 of the
		/// target or when more than 2 has elapsed, and the completion method runs once.
		/// </summary>
		private void enterFrame(Events evt) {
			if(!GameData.is25D){
				float tween_moveCameraSpeed = GameConstants.tweenCameraMoveSpeed;
				_followTarget.distance = Mathf.Lerp(_oldD, _targetD, (getTimer() - _startTime) * tween_moveCameraSpeed);
				_followTarget.height = Mathf.Lerp(_oldH, _targetH, (getTimer() - _startTime) * tween_moveCameraSpeed);
				if (Mathf.Abs(_targetD - _followTarget.distance) < 0.01f || (getTimer() - _startTime) > 2) {
					removeEventListener(Events.ENTER_FRAME, enterFrame);
					if(_tweenComplete != null){
						_tweenComplete(null);
						_tweenComplete = null;
					}
				}
			}else{
				float tweenSpeed = 3;
				// Each frame applies only the difference between the lerped size and the current
				// size. Example: from 1 toward 0.5 at speed 3, after 0.1 elapsed the lerp gives
				// 0.85, so sizeStep is 0.15 and zoomSpeed(-100, 0.15) sets the size to 0.85.
				float sizeStep = Mathf.Lerp(_tweenOldCameraSize, _targetCameraSize, (getTimer() - _startTime) * tweenSpeed);
				sizeStep = Mathf.Abs(sizeStep-_oldCameraSize);
				if(_targetCameraSize > _tweenOldCameraSize){
					zoomSpeed(100, sizeStep);
				}else{
					zoomSpeed(-100, sizeStep);
				}

				if (Mathf.Abs(_targetCameraSize - _oldCameraSize) < 0.01f || (getTimer() - _startTime) > 2) {
					removeEventListener(Events.ENTER_FRAME, enterFrame);
					if(_tweenComplete != null){
						_tweenComplete(null);
						_tweenComplete = null;
					}
				}
				
			}

		}
		
		
		/// <summary>
		/// 获取一个点下的第一个其他物体（非摄像机自身与地面）
		/// </summary>
		/// <returns>得到的第一个对象.</returns>
		/// <param name="screenPos">Screen position.屏幕坐标.</param>
		public GameObject getHitGameObject(Vector3 screenPos) {
			List<HitGameObjectBean> list = null;
			HitGameObjectBean hitGameObjectBean = null;
			tk2dBaseSprite sprite = null;
			GameObject nearestGo = null;
			Vector3 cameraPoint;
			RaycastHit hit;
			float min = 0.6f;//点击触发范围0.6米（3D下）
			float nearestDistance;
			float d;

			// A touch on the interface hits nothing in the scene and clears the last hit list.
			if (TouchControl.instance.hitGUI()) {
				_hitGameObjectList = null;
				return null;
			}
			if(GameData.camera == null){
				return null;
			}
			list = new List<HitGameObjectBean>();
			cameraPoint = GameData.camera.transform.position;
			Ray ray = GameData.camera.ScreenPointToRay(screenPos);//从摄像机照出的一个光线

			nearestGo = null;
			// The nearest hit wins, and _hitPoint is where the ray met it.
			nearestDistance = 1000;
			d = 0;
			_hitGameObjectList = null;
			RaycastHit[] rList = Physics.RaycastAll(ray,Mathf.Infinity);
			if(rList != null){
				for(int i=0;i<rList.Length;i++){
					hit = rList[i];
				if (hit.transform == null) {
					continue;
				}
				
				int layer = hit.transform.gameObject.layer;
				if(layer == GameConstants.uiLayer) {
					continue;
				}
				
				if(layer == GameConstants.walkableLayer) {
					continue;
				}
				d = Vector3.Distance(cameraPoint, hit.point);
				hitGameObjectBean = new HitGameObjectBean();
				hitGameObjectBean.distance = d;
				hitGameObjectBean.go = hit.transform.gameObject;
				list.Add(hitGameObjectBean);
				if(!GameData.is25D){

					if(nearestGo == null) {
						_hitPoint = hit.point;
						nearestDistance = d;
						nearestGo = hit.transform.gameObject;
						
					}else {
						if(nearestDistance > d) {
							_hitPoint = hit.point;
							nearestDistance = d;
							nearestGo = hit.transform.gameObject;
						}
					}
					
				}else {//2.5D的情况下处理
					// 2.5D点击不是通过射线碰撞取，而是计算坐标获取
				}
				}
			}
			// The list holds every hit that passed the filters, sorted near to far, including in
			// 2.5D where nearestGo stays null.
			if(list.Count > 0) {
				_hitGameObjectList = new GameObject[list.Count];
				// LINQ OrderBy is a stable sort, so hits at equal distances keep their RaycastAll
				// order.
				list = list.OrderBy(bean => bean.distance).ToList();
				for (int i=0; i<list.Count; i++) {
					_hitGameObjectList[i] = list[i].go;
				}
			}
			return nearestGo;
		}

		/// <summary>
		/// Holds the result of the latest getHitGameObject call; null when that call found nothing
		/// or the touch was on the interface.
		/// </summary>
		public GameObject[] getHitGameObjectList() {
			return _hitGameObjectList;
		}
		/// <summary>
		/// Must be set before followTween or followTween2D starts; enterFrame clears it after
		/// calling it.
		/// </summary>
		public Dispatcher.Method tweenCompleteMethod{
			set{
				_tweenComplete = value;
			}
			get{
				return _tweenComplete;
			}
		}
	}
}
