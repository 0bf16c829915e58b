/*
 * Steers the aim point of an AimIK solver for a character. OnEnable hides the target and laser
 * markers by shrinking them and disabling their renderers, and derives a body-height offset from
 * the capsule collider. Setting lookAtPosition builds an aim point from a horizontal direction and
 * a ground point, then starts a timed move that FixedUpdate advances through tweenLookAt. Setting
 * close turns AimIK off and stops aimIKEnabled from turning it back on. A muzzle object must be
 * assigned through qiangKou before lookAtPosition is set, because the setter reads the cached
 * anchor directly.
 */
using UnityEngine;
using VelteLix;
using RootMotion.FinalIK;


public class IKTarget : MonoBehaviour
{
	public Transform target;	// IK的目标点
	public Transform laser;		// 武器开火子弹光线
	
	private bool _close;		// 是否死亡
	private bool _tweenLookAt;	// 是否正在注视Target
	private AimIK _aimIK;
	/// <summary>
	/// Seconds the tween should take: the turn angle divided by 250, so a 90 turn gives 0.36.
	/// </summary>
	private float _lookAtTurnTime;
	private float _startLookAtTime;
	private Vector3 _lookAtTargetPos = Vector3.zero;

	private GameObject _qiangKou;					// 当前的枪口信息
	private QiangKouAnchor _qiangKouAnchor = null;
	private float _bodyHeight; 						// 身体高度，控制注视水平线
	
	// Use this for initialization
	void Awake ()
	{
		_aimIK = GetComponent<AimIK>();
		if (_aimIK == null)
			return;

		// Starts with aiming off; turning it on is left to callers through aimIKEnabled.
		aimIKEnabled = false;
	}
	
	// Called when the character becomes enabled
	void OnEnable()
	{
		if (target != null && target.renderer != null)
		{
			target.localScale = Vector3.one * 0.001f;
			target.renderer.enabled = false;
		}
		
		if (laser != null && laser.renderer != null)
		{
			laser.localScale = Vector3.one * 0.001f;
			laser.renderer.enabled = false;
		}
		
		// Runs only while no height has been derived, so the collider is measured on the first
		// enable only. Example: height 2 at scale 1 gives 0.76; height 0.5 gives 0.19, which is
		// raised to the 0.3 floor.
		if (_bodyHeight <= 0.0f)
		{
			float minBodyHeight = 0.3f; 		// 角色身体预设为高目
			_bodyHeight = minBodyHeight;
			
			CapsuleCollider collider = gameObject.GetComponent<CapsuleCollider>();
			if (collider != null)
			{
	            float height = collider.height * gameObject.transform.localScale.y;
	            _bodyHeight = height * 0.38f;  // 身体高度
			}
			
			if (_bodyHeight < minBodyHeight)
			{
				_bodyHeight = minBodyHeight;
			}
		}
	}
	
	// Called when the character becomes disabled
	void OnDisable()
	{
	}

	public bool close
	{
		get { return _close;}
		set 
		{
			_close = value;

			// Only switches AimIK off; clearing close leaves it off until aimIKEnabled is set to
			// true.
			if (_close)
				aimIK.enabled = false;
		}
	}

	public Transform AimIKTarget
	{
		get
		{
            return target;
		}
	}

	public GameObject qiangKou
	{
		get { return _qiangKou; }
		set
		{
			_qiangKou = value;
			if (_qiangKou == null)
				return;

			_qiangKouAnchor = _qiangKou.GetComponent<QiangKouAnchor>();
		}
	}

	public QiangKouAnchor qiangKouAnchor
	{
		get
		{
			if (_qiangKou == null)
				return null;

			// Looks the anchor up again when the muzzle was assigned before it had a
			// QiangKouAnchor component.
			if (_qiangKouAnchor == null)
				_qiangKouAnchor = _qiangKou.GetComponent<QiangKouAnchor>();

			return _qiangKouAnchor;
		}
	}

	public bool aimIKEnabled
	{
		get
		{			
			if (aimIK == null)
				return false;

			return aimIK.enabled;
		}

		set
		{			
			if (aimIK == null)
				return;

			// While close is set, requests to enable are dropped, but disabling still goes
			// through.
			if (close && value == true)
				return;

			if (aimIK.enabled == value)
				return;

			aimIK.enabled = value;
		}
	}

	public AimIK aimIK
	{
		get 
		{ 
			if (_aimIK == null)
				_aimIK = GetComponent<AimIK>();
			
			return _aimIK; 
		}
	}

	public Vector3 lookAtPosition
	{
		// 返回当前IKTarget的位置
		get { return AimIKTarget.transform.position; }
		set 
		{
			float distance = 10f;
			Vector3 curPos;
			Vector3 targetPos = value;
			
			//
			// 计算正常AI的注视点
			//
			curPos = this.transform.position;
			curPos.y += _bodyHeight;			// AI人物的水平线(即枪口到人物中心)
			Vector3 lookAtDir = targetPos - curPos;
			// Flattening keeps the ray horizontal, and the flattened length is the target's
			// horizontal distance used to scale the aim point.
			lookAtDir.y = 0;

			// The ray starts at the feet, not at curPos, and is sampled 10 units out. Example: at
			// the origin with body height 0.76 and a target at (5, 0, 0), the sample is (10, 0,
			// 0); if the road lookup leaves it there, the 0.1 lift and the 5/10 scale give an aim
			// point of (5, 0.43, 0).
			Ray ray = new Ray(this.transform.position, lookAtDir);

			Vector3 lookEndPoint = ray.GetPoint(distance);
			lookEndPoint = CommonFunction.getRoadPosition(lookEndPoint);
			
			lookEndPoint.y += 0.1f;
			
			//
			// 求注视正常状况下的落点，注意使用相似三角形算法
			//
			Vector3 lookAtPos = curPos + (lookEndPoint - curPos) * (lookAtDir.magnitude / distance);
			
			// 如果原点第一个点和目标点接近，这种情况下表示没有jump过
			if (VelteLix.MathUtil.comparePosition(AimIKTarget.transform.position, lookAtPos, 0.01f))
				return;
			
			// 防止回头(此时角度 90 度以上为身后)
			float lookAtAngle;
			
			// Compares the muzzle direction and the aim direction from the character; beyond 90
			// the far ground point replaces the scaled one.
			lookAtAngle = VelteLix.MathUtil.angleXZ(_qiangKouAnchor.position - transform.position, lookAtPos - transform.position);
			if (lookAtAngle > 90)
				lookAtPos = lookEndPoint;
			
			// 用于描述IKTarget从当前位置到目标落脚点的位置，且注视速度不能太快，防止AI人物在视角自然轻扫
			_lookAtTargetPos = lookAtPos;
			_tweenLookAt = true;
			// Marks the tween start; tweenLookAt divides the elapsed time by _lookAtTurnTime.
			_startLookAtTime = Time.time;

			lookAtAngle = VelteLix.MathUtil.angleXZ(AimIKTarget.transform.position - transform.position, lookAtPos - transform.position);
			// Measured from the current target position, so larger turns take longer: 45 gives
			// 0.18 seconds.
			_lookAtTurnTime = lookAtAngle / 250.0f;
		}
	}
	
	public void refreshBulletTarget()
	{
		// Places the target 2 units straight ahead; Ray normalises the flattened forward, so the
		// distance stays 2 when the character is tilted. Height is 0.6 of the scaled collider
		// height, 1.2 for a height of 2, or 0.6 without a collider.
		Vector3 forward = transform.forward;
		Vector3 pos = transform.position;
		forward.y = 0;

		CapsuleCollider collider = GetComponent<CapsuleCollider>();
		
		if (collider != null)
		{
			pos.y += collider.height * transform.localScale.y * 0.6f;
		}
		else
		{
			pos.y += 0.6f;
		}
		
		Ray ray = new Ray(pos, forward);
		Vector3 pt = ray.GetPoint(2);
		AimIKTarget.position = pt;
	}

	protected virtual void FixedUpdate()
	{
		// Hides the markers again every physics step in case anything has re-enabled their
		// renderers.
		if (target != null && target.renderer != null && target.renderer.enabled)
			target.renderer.enabled = false;
		
		if (laser != null && laser.renderer != null && laser.renderer.enabled)
			laser.renderer.enabled = false;
		
		if (_tweenLookAt)
			tweenLookAt();
	}

	private void tweenLookAt()
	{
		// Each step lerps from the current position, not the start, so it closes a growing share
		// of the remaining gap until comparePosition reports the target close and it snaps into
		// place.
		if ( VelteLix.MathUtil.comparePosition(AimIKTarget.transform.position, _lookAtTargetPos) )
		{
			AimIKTarget.transform.position = _lookAtTargetPos;
			_tweenLookAt = false;
		}
		else
		{
			// The lerp factor reaches 1 after _lookAtTurnTime seconds, so the target arrives by
			// then.
			AimIKTarget.transform.position = Vector3.Lerp(AimIKTarget.transform.position, _lookAtTargetPos, (Time.time - _startLookAtTime) / _lookAtTurnTime);
		}
	}
}
