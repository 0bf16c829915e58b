/*
 * Turns touch input into twin-stick control: the left stick sets movement and the right stick sets
 * fire direction and the fire flag. TouchControl events record which finger owns each stick and
 * where it is. Update then turns those finger positions into stick directions and a clamped knob
 * position each frame. The LeftStickDir and RightStickDir setters pass changes to the player
 * controller after a camera-relative conversion. Fire directions also snap to the live zombie
 * nearest in angle inside the auto-aim cone.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using VelteLix;
public class PadInput : MonoBehaviour
{

	/// <summary>
	/// Radius around a stick center within which a touch grabs that stick; it is squared in
	/// OnEnable, so the default 150 becomes 22500.
	/// </summary>
	public float ctrlButtonActiveRange = 150;

	/// <summary>
	/// Furthest the drawn knob may move from its center; it is also the radius past which the knob
	/// is clamped in Update.
	/// </summary>
	public float ctrlButtonMoveRange = 70.0f;

	/// <summary>
	/// Full width of the auto-aim cone in degrees; OnEnable halves it, so the default 90 allows
	/// targets within 45° of the stick direction.
	/// </summary>
	public float autoAimAngleRange = 90;

	/// <summary>
	/// Auto-aim reach on the XZ plane, squared to 49 for the default 7.
	/// </summary>
	public float autoAimDistanceRange = 7;

    /// <summary>
    /// Overwritten from GameData.enableRightStick at the start of every Update.
    /// </summary>
    public bool enableRightStick = true;

    /// <summary>
    /// Stick centers in the same scaled screen space as converted touch positions, set by OnEnable.
    /// </summary>
    private Vector2 leftCenterPos;
    private Vector2 rightCenterPos;

    public Texture2D leftCtrlBG;

    public Texture2D rightCtrlBG;

    [HideInInspector]
    public GameObject moveContainer;
    [HideInInspector]
    public GameObject fireContainer;
    [HideInInspector]
    public GameObject itemShopBtn;
    [HideInInspector]
    public GameObject gunShopBtn;
    [HideInInspector]
    public UISprite leftJoystick;
    [HideInInspector]
    public UISprite rightJoystick;
    [HideInInspector]
    public UISprite fireDirPriorityStick;
    [HideInInspector]
    public GameObject leftJoystickBg;
    [HideInInspector]
    public GameObject rightJoystickBg;
    private PlayerController playerController;
    /// <summary>
    /// Invoked with null by DispatchSwipe whenever the left finger is more than 110 units from the
    /// left center.
    /// </summary>
    [HideInInspector]
    public VelteLix.Dispatcher.Method swipeMethod;

    /// <summary>
    /// Resolves lazily through CommonFunction.getMainPlayer. If no main player exists it returns
    /// null and tries again on the next access.
    /// </summary>
    public PlayerController PlayerController
    {
        set
        {
            playerController = value;
        }
        get
        {
            if (playerController == null)
            {
                GameObject main = CommonFunction.getMainPlayer(false);

                if (main == null)
                {
                    return null;
                }

                playerController = main.GetComponent<PlayerController>();
            }

            return playerController;
        }
    }

	/// <summary>
	/// -1 means no finger owns that stick; otherwise it holds the touchIndex from the event that
	/// grabbed it.
	/// </summary>
	protected int leftFingerID = -1;
	protected int rightFingerID = -1;

	protected Vector2 leftFingerPos = Vector2.zero;
	protected Vector2 rightFingerPos = Vector2.zero;


	protected Vector2 rightButtonPos;
	protected Vector2 leftButtonPos;

	/// <summary>
	/// Last directions passed to the stick setters, so repeated identical values skip the
	/// controller call.
	/// </summary>
	protected Vector2 oldFaceDir = Vector2.zero;
    protected Vector2 oldMoveDir = Vector2.zero;

    /// <summary>
    /// Derived once in OnEnable so the per-frame comparisons avoid square roots and trigonometry.
    /// </summary>
    protected float actualButtonMoveRange;

    protected float sqrActualButtonMoveRange;

	protected float sqrActualButtonActiveRange;
	
	protected float autoAimAngleRangeInCos;

	protected float sqrAutoAimDistanceRange;
	
	protected bool leftDrag;

	protected bool rightDrag;
	
	private GameUIAnchor _leftJoyStickAnchor;


	/// <summary>
	/// Only acts when the value differs from the last one, so Update can assign the same direction
	/// every frame without resending it.
	/// </summary>
	public Vector2 LeftStickDir
	{
		set
		{
			if (oldMoveDir.x != value.x || oldMoveDir.y != value.y)
			{
				oldMoveDir.x = value.x;
				oldMoveDir.y = value.y;
				if (PlayerController != null)
				{
					PlayerController.SetMoveDir (ScreenMoveDir2World(value));
				}
			}
		}
		get
		{
			return oldMoveDir;
		}
	}

	/// <summary>
	/// Same change-only rule as LeftStickDir; also rotates the aim marker so that (0,-1) maps to 0°
	/// and the sign is opposite to x's.
	/// </summary>
	public Vector2 RightStickDir
	{
		set
		{
            if (oldFaceDir.x != value.x || oldFaceDir.y != value.y)
			{
				oldFaceDir.x = value.x;
				oldFaceDir.y = value.y;

				Vector2 faceDirPriority = value;
				if (PlayerController != null)
				{
                    PlayerController.SetFaceDirPriority(ScreenShootDir2World(faceDirPriority));
				}

				//更新射击优先级方向指示
				if (fireDirPriorityStick != null)
				{
					float rotationY = 0;
					if (faceDirPriority != Vector2.zero)
					{
						Vector2 v2 = Vector2.zero;
						v2.x = 0;
						v2.y = -1;

                        // Example: (1,0) is 90° from (0,-1), giving -90; (-1,0) also measures 90°,
                        // and the x<0 branch flips it to +90.
                        rotationY = -1 * Vector2.Angle(v2, faceDirPriority);
						if (faceDirPriority.x < 0)
						{
							rotationY = -1 * rotationY;
						}
					}
					else
					{
						rotationY = 0;
					}
					fireDirPriorityStick.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, rotationY));
				}
			}
		}
	}

    void Start()
	{
      
	}

    /// <summary>
    /// Moves a UI local position, centred on the origin, into screen space. With ScreenW 960 and
    /// ScreenH 640, (-300,-200) becomes (180,120).
    /// </summary>
    static Vector3 UIToScreenPos(Vector3 uipos)
    {
        uipos.x += CommonFunction.ScreenW * 0.5f;
        uipos.y += CommonFunction.ScreenH * 0.5f;
        return uipos;
    }

    /// <summary>
    /// process input position
    /// fix mis-match between  screen and event receiving
    /// </summary>
    static Vector2 ConvertInputPos(Vector2 inputPos)
    {
        Vector2 newPos = Vector2.zero;
        // Rescales device pixels into the CommonFunction.ScreenW/ScreenH space; with Screen.width
        // 1920 and ScreenW 960, x 480 becomes 240.
        newPos.x = inputPos.x/Screen.width * CommonFunction.ScreenW;
        newPos.y = inputPos.y/Screen.height*CommonFunction.ScreenH;
        return newPos;
    }


	/// <summary>
	/// Subscribes to touch events and caches the stick centers and squared ranges. It must run
	/// before any touch handling because isTouchLeftStick and isTouchRightStick depend on these
	/// values.
	/// </summary>
	void OnEnable()
	{
        TouchControl.instance.addEventListener(Events.TOUCH_DOWN, touchDown);
        TouchControl.instance.addEventListener(Events.TOUCH_UP, touchUp);
        TouchControl.instance.addEventListener(Events.TOUCH_MOVE, touchMove);
        
		rightCenterPos = UIToScreenPos(fireContainer.transform.localPosition);
		leftCenterPos = UIToScreenPos(moveContainer.transform.localPosition);
		rightButtonPos = rightCenterPos;
		leftButtonPos = leftCenterPos;
        
		actualButtonMoveRange = ctrlButtonMoveRange;
		sqrActualButtonMoveRange = actualButtonMoveRange * actualButtonMoveRange;

		sqrActualButtonActiveRange = ctrlButtonActiveRange * ctrlButtonActiveRange;

		autoAimAngleRangeInCos = Mathf.Cos(autoAimAngleRange * 0.5f * Mathf.Deg2Rad);

		sqrAutoAimDistanceRange = autoAimDistanceRange * autoAimDistanceRange;

		_leftJoyStickAnchor = leftJoystick.GetComponent<GameUIAnchor>();
		// Forced so the anchor is positioned even when the knob check in setLeftJoyStickPosition
		// would otherwise skip it.
		setLeftJoyStickPosition(leftCenterPos, true);

        Input.multiTouchEnabled = true;

        leftDrag = false;
        rightDrag = false;
		rightButtonPos = rightCenterPos;
		leftButtonPos = leftCenterPos;
        LeftStickDir = Vector2.zero;
        if (enableRightStick)
        {
            RightStickDir = Vector2.zero;
        }
        leftFingerID = -1;
        rightFingerID = -1;
	}

	/// <summary>
	/// Unsubscribes and releases both sticks, so a finger held while the component is disabled
	/// leaves no movement or aim behind.
	/// </summary>
	void OnDisable()
	{
        TouchControl.instance.removeEventListener(Events.TOUCH_DOWN, touchDown);
        TouchControl.instance.removeEventListener(Events.TOUCH_UP, touchUp);
        TouchControl.instance.removeEventListener(Events.TOUCH_MOVE, touchMove);

        leftDrag = false;
        rightDrag = false;
		rightButtonPos = rightCenterPos;
		leftButtonPos = leftCenterPos;
        LeftStickDir = Vector2.zero;
        if (enableRightStick)
        {
            RightStickDir = Vector2.zero;
        }
        leftFingerID = -1;
        rightFingerID = -1;
	}
	

	/// <summary>
	/// Carries an in-progress drag over from another PadInput, so holding both sticks survives the
	/// swap. Clearing playerController makes the getter look up the main player again.
	/// </summary>
	public void changeGunRefresh(GameObject player, PadInput oldPadInput)
	{
		FindTag.instance.finds("Player", true, 0f);
		playerController = null;

        if (PlayerController)
        {
        }


		rightButtonPos = oldPadInput.rightButtonPos;
		leftButtonPos = oldPadInput.leftButtonPos;
		
		actualButtonMoveRange = oldPadInput.actualButtonMoveRange;
		
        sqrActualButtonMoveRange = oldPadInput.sqrActualButtonMoveRange;
		
		sqrActualButtonActiveRange = oldPadInput.sqrActualButtonActiveRange;
		
		autoAimAngleRangeInCos = oldPadInput.autoAimAngleRangeInCos;

		sqrAutoAimDistanceRange = oldPadInput.sqrAutoAimDistanceRange;
		
		leftDrag = oldPadInput.leftDrag;

        rightDrag = oldPadInput.rightDrag;

		leftFingerID = oldPadInput.leftFingerID;
		rightFingerID = oldPadInput.rightFingerID;

		leftFingerPos = oldPadInput.leftFingerPos;
		rightFingerPos = oldPadInput.rightFingerPos;

        // The fire flag belongs to the controller, so it is raised again here if the right stick
        // was already held.
        if (rightDrag)
        {
            SinglePlayerController main = PlayerController as SinglePlayerController;
            if (main != null)
            {
                main.fire = true;
            }
        }

		// Runs one frame at once so the new controller gets the held directions without waiting a
		// frame.
		Update();
	}


    /// <summary>
    /// A single touch index can claim at most one stick: each check rejects the finger that already
    /// owns the other stick.
    /// </summary>
    private void touchDown(Events evt)
    {
        Vector2 screenPos = (Vector2)evt.data.get("screenPos");
        int index = (int)evt.data.get("touchIndex");

        screenPos = ConvertInputPos(screenPos);

        if (!leftDrag && index != rightFingerID	&& isTouchLeftStick (screenPos)) 
		{
			leftDrag = true;	
			leftFingerID = index;
			leftFingerPos = screenPos;
		}
			
		if (!rightDrag && index != leftFingerID && isTouchRightStick ((Vector3)screenPos)) 
		{
			rightDrag = true;

			rightFingerID = index;
			rightFingerPos = screenPos;
            SinglePlayerController main = PlayerController as SinglePlayerController;
            if (main != null)
            {
                main.fire = true;
            }
		}

    }

    /// <summary>
    /// Only the finger that owns a stick can release it; other fingers lifting are ignored.
    /// </summary>
    private void touchUp(Events evt)
    {
        Vector2 screenPos = (Vector2)evt.data.get("screenPos");
        int index = (int)evt.data.get("touchIndex");

        screenPos = ConvertInputPos(screenPos);

        if (leftDrag && index == leftFingerID) 
		{
			leftFingerID = -1;
			leftDrag = false;
			// The finger position returns to center, and the leftDrag=false gate stops Update from
			// steering with it.
			leftFingerPos = leftCenterPos;
			leftButtonPos = leftCenterPos;
            LeftStickDir = Vector2.zero;
		}

		if (rightDrag && index == rightFingerID)
		{
			rightFingerID = -1;
			rightDrag = false;
			rightButtonPos = rightCenterPos;

            if (enableRightStick)
            {
                RightStickDir = Vector2.zero;
            }

            SinglePlayerController main = PlayerController as SinglePlayerController;
            if (main != null)
            {
                main.fire = false;
            }
		}
    }

    /// <summary>
    /// A finger that slides into a stick's active range can grab it mid-move, just as a new touch
    /// can in touchDown.
    /// </summary>
    private void touchMove(Events evt)
    {
        Vector2 screenPos = (Vector2)evt.data.get("screenPos");
        int index = (int)evt.data.get("touchIndex");

        screenPos = ConvertInputPos(screenPos);

        if (!leftDrag && index != rightFingerID)
        {
            if (isTouchLeftStick(screenPos))
            {
                leftDrag = true;
                leftFingerID = index;
                leftFingerPos = screenPos;
            }
        }
        else if (index == leftFingerID)
        {
            leftFingerPos = screenPos;
        }

        if (!rightDrag && index != leftFingerID )
        {
            if (isTouchRightStick((Vector3)screenPos))
            {
                rightDrag = true;

                rightFingerID = index;
                rightFingerPos = screenPos;

                SinglePlayerController main = PlayerController as SinglePlayerController;
                if (main != null)
                {
                    main.fire = true;
                }
            }
        }
        else if(index == rightFingerID)
        {
            rightFingerPos = screenPos;
        }
    }

    /// <summary>
    /// Turns the recorded finger positions into stick directions and knob positions each frame. A
    /// drag whose finger position is still exactly zero is ignored.
    /// </summary>
    private void Update()
    {

        enableRightStick = GameData.enableRightStick;
        bool autoFire = PlayerStoreData.Instance.AutoFire;
        
        // The aim marker shows at alpha 0.7 only while auto-fire is off, and is fully transparent
        // otherwise.
        if (fireDirPriorityStick != null) 
        {
            if (fireDirPriorityStick.alpha != 0.7f && !autoFire) 
            {
                fireDirPriorityStick.alpha = 0.7f;
            }
            else if (fireDirPriorityStick.alpha != 0.0f && autoFire) 
            {
                fireDirPriorityStick.alpha = 0;
            }
        }
        
        Vector2 moveDir = Vector2.zero;
		Vector2 attackDir = Vector2.zero;

		if (leftDrag && leftFingerPos != Vector2.zero) 
		{
			moveDir = (leftFingerPos - leftCenterPos).normalized;
            // The y flip turns the screen offset into stick space, which ScreenMoveDir2World
            // expects.
            moveDir.y = -moveDir.y;
            LeftStickDir = moveDir;



            if (Vector2.SqrMagnitude(leftFingerPos - leftCenterPos) < sqrActualButtonMoveRange)
			{
				leftButtonPos = leftFingerPos;
			}
			else
			{				
                // Example: center (180,120) and finger (280,120) give an offset of 100, past 70,
                // so the knob is clamped to (250,120) along the unflipped direction.
                moveDir.y = -moveDir.y;//move back to the y axis pointing to down side
                leftButtonPos = (moveDir) * actualButtonMoveRange + leftCenterPos;
                moveDir.y = -moveDir.y;
			}

            // ON: check phase
            GuideProcessBase guide = GuideManager.Instance.GetGuide(GuideIdentifier.BattlePlayOperation);
            // Restarted on every Update frame in which the guide stays in phase 0.
            if (null != guide && 0 == guide.Phase)
            {
                StartCoroutine(WaitToCompleteGuide(guide));
            }

            // Runs only while the left stick is held.
            CheckSwipeTick();
		}
		

		if (rightDrag && rightFingerPos != Vector2.zero) 
		{
			attackDir = (rightFingerPos - rightCenterPos).normalized;

            attackDir.y = -attackDir.y;

            if (enableRightStick)
            {
                RightStickDir = attackDir;
            }
			if (Vector2.SqrMagnitude(rightFingerPos - rightCenterPos) < sqrActualButtonMoveRange)
			{
				rightButtonPos = rightFingerPos;
			}
			else
			{
                rightButtonPos = (attackDir) * actualButtonMoveRange + rightCenterPos;
			}

            // ON: check phase
            GuideProcessBase guide = GuideManager.Instance.GetGuide(GuideIdentifier.BattlePlayOperationFire);
            if (null != guide && 0 == guide.Phase)
            {
                StartCoroutine(WaitToCompleteGuide(guide));
            }
		}
        else
        {
            // While the right stick is idle, this zero reaches the controller only once, because
            // of the change-only setter.
            if (enableRightStick)
            {
                RightStickDir = Vector2.zero;
            }
        }

		// The knob follows leftButtonPos, which is the finger position or its clamped point, or
		// the center after release.
		setLeftJoyStickPosition (leftButtonPos);
    }

    //hack, 不了解电摇杆在离开时的具体逻辑, 故直接先做延迟处理
    // since phase completed already, do not care about cancel
    private System.Collections.IEnumerator WaitToCompleteGuide(GuideProcessBase guide)
    {
        // Reports the guide step as done, then after one second calls OnOperationComplete(false).
        guide.OnOperationComplete(true);
        yield return new WaitForSeconds(1.0f);
        guide.OnOperationComplete(false);
    }

	/// <summary>
	/// Copies the position into the anchor's relativeOffset and refreshes it; forceRefresh lets
	/// OnEnable position it regardless of the leftJoystick check.
	/// </summary>
	private void setLeftJoyStickPosition(Vector3 pos, bool forceRefresh=false)			
	{
		if (leftJoystick || forceRefresh)
		{
			_leftJoyStickAnchor.relativeOffset.x = pos.x;
			_leftJoyStickAnchor.relativeOffset.y = pos.y;
			_leftJoyStickAnchor.refresh();
		}
	}

	/// <summary>
	/// One auto-aim candidate: its unit XZ direction and the cosine of its angle from the stick
	/// direction.
	/// </summary>
	class ShootTarget
	{
		public GameObject target;
		public Vector2 toDir;
		public float cosAngle;
		public ShootTarget(GameObject target, Vector2 dir, float cosAngle)
		{
			this.target = target;
			this.toDir = dir;
			this.cosAngle = cosAngle;
		}
	}

    /// <summary>
    /// A swipe fires on every call while the finger is more than 110 units from center, which lies
    /// beyond the 70-unit knob clamp.
    /// </summary>
    private void CheckSwipeTick(bool forceSwipe = false)
    {
        Vector2 moveDir = this.LeftStickDir;

        if (forceSwipe)
        {
            DispatchSwipe(moveDir);
            return;
        }

        float dist = Vector2.Distance(leftCenterPos, leftFingerPos);
        if (dist > 110)
        {
            DispatchSwipe(moveDir);
        }
       
    }

    /// <summary>
    /// The direction argument is not forwarded; listeners receive null.
    /// </summary>
    private void DispatchSwipe(Vector2 moveDir)
    {
        if (swipeMethod != null)
        {
            swipeMethod(null);
        }
    }

	/// <summary>
	/// Strict comparison, so a touch exactly on the active radius does not grab the stick.
	/// </summary>
	public bool isTouchLeftStick(Vector2 touchPos)
    {
		Vector2 offset = Vector2.zero;
		offset.x = touchPos.x - leftCenterPos.x;
		offset.y = touchPos.y - leftCenterPos.y;

        if (offset.sqrMagnitude < sqrActualButtonActiveRange)
		{
			return true;
		}
		return false;
	}

	public bool isTouchRightStick(Vector3 touchPos)
	{
		Vector2 offset = Vector2.zero;
		offset.x = touchPos.x - rightCenterPos.x;
		offset.y = touchPos.y - rightCenterPos.y;
		
		if (offset.sqrMagnitude < sqrActualButtonActiveRange)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Releases both sticks, zeroes both directions and clears fire. The knob's y is negated here,
	/// unlike the anchor path in setLeftJoyStickPosition.
	/// </summary>
	public void resetLeftJoyPosition()
	{
		leftDrag = false;
		rightDrag = false;
		leftButtonPos = leftCenterPos;
		rightButtonPos = rightCenterPos;
        leftFingerID = -1;
        rightFingerID = -1;

        LeftStickDir = Vector2.zero;
        RightStickDir = Vector2.zero;

        SinglePlayerController main = PlayerController as SinglePlayerController;
        if (main != null)
        {
            main.fire = false;
        }

		if (leftJoystick)
		{
			leftJoystick.transform.localPosition = new Vector3(leftButtonPos.x, -leftButtonPos.y,leftJoystick.transform.localPosition.z);
		}
	}

    

	// convert from 2d ui direction to 3d world direction
    private Vector2 ScreenMoveDir2World(Vector2 leftStickDir)
    {
        // Zero stays zero, so releasing the stick sends no movement.
        if (leftStickDir == Vector2.zero)
        {
            return Vector2.zero;
        }

        // Stick y scales the negated camera forward and stick x the camera right; e.g. (0,-1)
        // yields the XZ of camera forward. The result is not renormalized.
        Vector3 moveDir = -Camera.mainCamera.transform.forward * leftStickDir.y + Camera.mainCamera.transform.right * leftStickDir.x;//adjust stick direction with camera rotation

        return new Vector2(moveDir.x, moveDir.z);
    }

    private Vector2 ScreenShootDir2World(Vector2 rightStickDir)
    {
        if (rightStickDir == Vector2.zero)
        {
            return Vector2.zero;
        }
        Vector3 operateDirection = -Camera.mainCamera.transform.forward * rightStickDir.y + Camera.mainCamera.transform.right * rightStickDir.x;//adjust stick direction with camera rotation
        // Dropping y keeps aiming flat; ShootDirectionAdjustment normalizes the XZ part.
        operateDirection.y = 0;


        return ShootDirectionAdjustment(operateDirection);
    }

	/// <summary>
	/// Returns a unit XZ fire direction: toward the live zombie closest in angle inside the
	/// auto-aim cone and range, or the stick direction if none qualifies.
	/// </summary>
	private Vector2 ShootDirectionAdjustment(Vector3 operateDirection)
	{
		List<ShootTarget> shootTargetList = new List<ShootTarget>();
		Vector2 v2AttackDir = new Vector2(operateDirection.x, operateDirection.z).normalized;
		EnemyStatus es = null;
		GameObject[] zombies = FindTag.instance.finds("Zombie", false, 0f);
		foreach (var zombie in zombies)
		{
			es = zombie.GetComponent<EnemyStatus>();
			if (es == null)
			{
				Debug.Log("enemyStatus is null, zombie:" + zombie.name);
				continue;
			}
			
			if (!es.alive)
			{
				continue;
			}
			// Distance is measured from this component's transform on the XZ plane.
			Vector3 v3Dist = zombie.transform.position - this.transform.position;
			Vector2 v2Dir =	new Vector2(v3Dist.x, v3Dist.z);
			if (v2Dir.sqrMagnitude > sqrAutoAimDistanceRange)
			{
				continue;
			}

			v2Dir.Normalize();
			float cosAngle = Vector2.Dot(v2AttackDir, v2Dir);
			// Example: with stick (1,0) and a cone limit of about 0.707, a zombie at (0.8,0.6)
			// passes with 0.8, while one at (0.6,0.8) fails with 0.6.
			if (cosAngle > autoAimAngleRangeInCos)
			{
				shootTargetList.Add(new ShootTarget(zombie, v2Dir, cosAngle));
			}
		}

		ShootTarget bestTarget = null;
		foreach(var candidate in shootTargetList)
		{
			// Strictly greater, so on equal angles the earlier zombie in the list wins.
			if (bestTarget == null 
			    || candidate.cosAngle > bestTarget.cosAngle)
			{
				bestTarget = candidate;
			}
		}

		if (bestTarget == null)
		{
            return new Vector2(v2AttackDir.x, v2AttackDir.y);
		}
        else
        {
            return new Vector2(bestTarget.toDir.x, bestTarget.toDir.y);
        }
	}

    /// <summary>
    /// Getter reads only leftJoystickBg's own active flag; the setter toggles each assigned stick,
    /// container and shop button.
    /// </summary>
    public bool ShowUI
    {
        get
        {
            return leftJoystickBg.activeSelf;
        }
        set
        {
            if (leftJoystick)
            {
                leftJoystick.gameObject.SetActive(value);
            }
            if (rightJoystick)
            {
                rightJoystick.gameObject.SetActive(value);
            }

            if (fireDirPriorityStick)
            {
                fireDirPriorityStick.gameObject.SetActive(value);
            }
            
            if (leftJoystickBg)
            {
                leftJoystickBg.SetActive(value);
            }
            if (moveContainer)
            {
                moveContainer.SetActive(value);
            }
            if (fireContainer)
            {
                fireContainer.SetActive(value);
            }

            if (itemShopBtn)
            {
                itemShopBtn.SetActive(value);
            }

            if (gunShopBtn)
            {
                gunShopBtn.SetActive(value);
            }
        }
    }
}
