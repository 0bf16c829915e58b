/*
 * Base component through which input and game events reach a player. Most hooks do nothing by
 * default, so subclasses decide what input and damage do. A few events are forwarded to the
 * PlayerControllerImp given by SetUse; UnlockSkill, OnFinishResurrection and OnDeath dereference
 * it, so SetUse must come first. Sibling components are cached lazily on first use.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
	// 对PlayerControllerImpl引用
	private PlayerControllerImp impController;

    public PlayerControllerImp Controller
    {
        get { return impController; }
    }
	
	private CharacterStatus charState;
	/// <summary>
	/// Caches GetComponent and re-queries while the component is missing.
	/// </summary>
	protected CharacterStatus CharState
	{
		get
		{
			if (!charState)
			{
				charState = GetComponent<CharacterStatus>();
			}
			return charState;
		}
	}

	// 如果false, 则是AI/其他玩家
	public bool isMain = true;


	private PlayerMovementMoter _playerMovementMoter;
	protected PlayerMovementMoter movementMoter
	{
		get
		{
			if (!_playerMovementMoter)
			{
				_playerMovementMoter = GetComponent<PlayerMovementMoter>();
			}
			return _playerMovementMoter;
		}
	}

    /// <summary>
    /// Stored as set; subclasses read it through the protected property.
    /// </summary>
    private Vector2 _faceDirPriority = Vector2.zero;
    protected Vector2 faceDirPriority
    {
        get
        {
            return _faceDirPriority;
        }

        set
        {
            _faceDirPriority = value;
        }
    }


    //-- imp => controller


    public virtual void SetUse(PlayerControllerImp controller)
    {
        Debug.Log("PlayerController.SetUse : " + controller);
        impController = controller;
    }

    //-- control => constroller

    public virtual void SetMoveDir(Vector2 dir)
    {

    }

    public virtual void SetFaceDir(Vector2 dir)
    {

    }

    /// <summary>
    /// PadInput calls this with the auto-aimed unit XZ direction, or zero when the right stick is
    /// released.
    /// </summary>
    public virtual void SetFaceDirPriority(Vector2 dir)
    {
    }

    public virtual void TryUseSkill(int skillID)
    {
    }

    public virtual void TryUseItem(int itemID)
    {
    }

    //-- internal => controller

    public void UnlockSkill()
    {
        impController.OnUnlockSkill();
    }


    //-- controller => internal

    public virtual void OnTryResurrection()
    {
    }
    
    public void OnFinishResurrection()
    {
        impController.OnFinishResurrection();
    }

    public virtual void OnTryAddBuff(PlayerBuff buffID, float duration, float buffValue)
    {
    }

    public virtual void OnTryCollectGold(int gold)
    {
    }

    public virtual void OnTryHpRecovery(int recoverHp)
    {
    }

    public virtual void OnLevelUp(int lv)
    {
    }


    public virtual void ApplyDamage(BuffDmgInfo atkInfo)
    {
    }

    public virtual void ApplyDamage(BulletInfo bullet)
    {
    }


    public virtual void OnKilledEnemy(int exp)
    {
    }

    public virtual void OnStartDying()
    {
    }

    /// <summary>
    /// The base version forwards to the implementation; it needs SetUse to have run.
    /// </summary>
    public virtual void OnDeath()
    {
        impController.OnDeath();
    }

    
}
