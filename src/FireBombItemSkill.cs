/*
 * Fire-bomb item skill. StartSkill plays the "grenade" animation, hides the weapon renderers and
 * freezes the player; a coroutine then waits 0.2 s, turns the player toward a nearby zombie if one
 * is found, and spawns a FireBomb in front of the player with a forward impulse. After another 0.3
 * s, EndSkill shows the weapon again except muzzle flash, restores physics and movement if the
 * player is alive, reports the animation end and makes the skill available.
 */
using UnityEngine;
using System.Collections;
using VelteLix;

public class FireBombItemSkill : ItemSkillBase
{
    private float timeLeft;

    public FireBombItemSkill(ItemData itemData, SpecialSkillsController controller) : base(itemData, controller)
    {

    }

    protected override void InitialParameters()
    {

    }

    #region implemented abstract members of SkillBase

    public override void StartSkill()
    {
        base.StartSkill();

        AnimationState state = controller.animation["grenade"];
        if (state != null)
        {
            state.layer = 8;
            state.time = 0;
        }

        controller.animation.Blend("grenade", 1, 0.1f);

        Transform[] gunTransforms = controller.GetComponent<Weapon>().gunTransforms;
        // Gun transforms may be destroyed or unset, so each is checked before its child renderers
        // are hidden for the throw.
        foreach (Transform t in gunTransforms)
        {
            if (t)
            {
                Renderer[] renderers = t.GetComponentsInChildren<Renderer>();
                foreach (Renderer r in renderers)
                {
                    r.enabled = false;
                }
            }
        }
        //bugfix#72.子弹被吸入角色时会受到碰撞向后移动
        controller.rigidbody.isKinematic = true;
        //bugfix#72.子弹被吸入角色时会受到碰撞向后移动
        controller.GetComponent<PlayerMovementMoter>().IsActive = false;
        avaliable = false;
        
        controller.StartCoroutine(WaitForThrowAnimation());

    }

    public override void EndSkill()
    {
        Transform[] gunTransforms = controller.GetComponent<Weapon>().gunTransforms;
        foreach (Transform t in gunTransforms)
        {
            if (t)
            {
                Renderer[] renderers = t.GetComponentsInChildren<Renderer>();
                foreach (Renderer r in renderers)
                {
                    // MuzzleFlash renderers stay hidden, so the flash does not appear just because
                    // the throw ended.
                    if (r.name != "MuzzleFlash")
                    {
                        r.enabled = true;
                    }
                }
            }
        }
        if (controller.GetComponent<CharacterStatus>().alive)
        {
            //bugfix#72.子弹被吸入角色时会受到碰撞向后移动
            controller.rigidbody.isKinematic = false;
            //bugfix#72.子弹被吸入角色时会受到碰撞向后移动
            controller.GetComponent<PlayerMovementMoter>().IsActive = true;
        }

        controller.OnEndSkillAnimation();	//触发装备技能动画

        //设置该装备技能为可用
        avaliable = true;
    }
    #endregion
    IEnumerator WaitForThrowAnimation()
    {
        yield return new WaitForSeconds(.2f);
        Debug.Log("Throw Grenade");
        // lookat
        GameObject nearestZombie = findNearZombie(controller.transform);
        Vector3 faceDir = controller.transform.forward;
        if (nearestZombie != null)
        {
            faceDir = nearestZombie.transform.position - controller.transform.position;
            // Clearing y keeps the player upright when the zombie stands higher or lower.
            faceDir.y = 0;
            controller.transform.forward = faceDir;
        }
        Vector3 roadPos = CommonFunction.getRoadPosition(controller.transform.position);
        Vector3 minePos = controller.transform.TransformPoint(new Vector3(0, 1.6f, 0.2f));
        // x and z come from a point 1.6 up and 0.2 ahead in local space, but the height is fixed
        // at 1.3 above the road surface.
        minePos.y = roadPos.y + 1.3f;
        Vector3 mineForce = controller.transform.TransformDirection(0, 0, 8);
        // An impulse of 8 along local z, with y cleared so the bomb is thrown level.
        mineForce.y = 0;
        GameObject mine = GamePool.spawn("Item/FireBomb");
        mine.transform.position = minePos;
        mine.transform.rotation = controller.transform.rotation*mine.transform.rotation;
        mine.rigidbody.AddForce(mineForce, ForceMode.Impulse);
        mine.GetComponent<FireBomb>().applier = controller.gameObject;
        // Bomb damage is half the player's DPS at throw time; for example, a DPS of 40 gives 20.
        mine.GetComponent<FireBomb>().dmg = controller.GetComponent<CharacterStatus>().DPS * 0.5f;
        yield return new WaitForSeconds(.3f);
        EndSkill();
    }

    /// <summary>
    /// Scans zombie-tagged objects and keeps the nearest usable one, returning null when the list
    /// is empty or none qualifies.
    /// </summary>
    GameObject findNearZombie(Transform player)
    {
        Vector3 dir = player.transform.forward;
        GameObject[] zombies = FindTag.instance.finds("Zombie");
        if (zombies == null || zombies.Length == 0)
        {
            return null;
        }

        GameObject nearZombie = null;
        ZombieAIStateController zs = null;
        float sqrDistanceTemp;
        // The starting bound of 1000 is above the cap of 8, so it never rejects a candidate before
        // the first match.
        float sqrDistance = 1000;
        Vector2 playerDir = Vector2.zero;
        Vector2 zombieDir = Vector2.zero;

        for (int i = 0, count = zombies.Length; i < count; i++)
        {
            GameObject zombie = zombies[i];
            if (zombie == null)
            {
                continue;
            }
            // Compared against 1 and 8 as a squared distance, so targets lie roughly between 1 and
            // 2.83 units away; the nearest of them wins.
            sqrDistanceTemp = MathUtil.getSqrDistance(zombie.transform.position, player.transform.position);
            if (sqrDistanceTemp <= 1f ||
                sqrDistanceTemp > sqrDistance ||
                sqrDistanceTemp > 8f)
            {
                continue;
            }
            zs = zombie.GetComponent<ZombieAIStateController>();
            // A zombie without a state controller is still accepted; only the underground and
            // dying states are skipped.
            if (zs != null && (zs.CurrentState == ZombieState.UnderGround ||
                zs.CurrentState == ZombieState.DieBlasting ||
                zs.CurrentState == ZombieState.Dying))
            {
                continue;
            }
            sqrDistance = sqrDistanceTemp;
            nearZombie = zombie;
        }
        return nearZombie;
    }
}
