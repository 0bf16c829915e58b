/*
 * Defensive fence built on DamagableBarrel that only zombies can damage and that the player
 * repairs by standing in its trigger. Max life uses the defend-barrel formula, and the heal rate
 * is a fraction of it per second. Destruction disables the collider and plays a clip without
 * despawning, so healing above zero brings the fence back. The first zombie hit on any fence shows
 * a one-time message.
 */
using UnityEngine;
using System.Collections;

using VelteLix;

public class DefendBarrel : DamagableBarrel
{
	public float healHpPercentPerSec = 0.1f;
    private float healHpPerSec = 0f;
	private GameObject repairFx;
    private bool isFrist = false;
    private int hitCount=0;
    protected override int CalculateMaxLife(int level)
    {
        return CsConst.CalculateDefendBarrelHP(baseLife,level);
    }
    
    protected override void Awake()
    {
        base.Awake();
        this.isFrist = true;
        // MaxLife 500 with 0.1 heals 50 per second, so a full repair from zero takes 10 s.
        healHpPerSec = MaxLife * healHpPercentPerSec;
        // The repair effect sits 1 unit above the health bar anchor and stays stopped until the
        // player enters.
        repairFx = GamePool.spawn("Item/fx_repair fence", healthBarAnchor.position + new Vector3(0, 1, 0), Quaternion.identity, true);
        repairFx.particleSystem.Stop();
    }

    public override void OnDamageApplying(int dmg, GameObject applier)
    {
        if (applier == null)
        {
            Debug.Log("OnDamageApplying error!! applier is null");
            return;
        }
        if (applier.tag != "Zombie" || Life < 0f)
            return;
        if (isFrist == true)
        {
            hitCount = hitCount + 1;
            if (hitCount == 1)
            {
                string des = StaticGameScripts.GetSceneScript("LoadingDescribe").GetScript("defendRoadBlock");
                
                BattleSceneNGUI.instance.ShowMissionInfo(des, 3f);
                
                isFrist = false;
                // Clears the flag on every ZombieTarget object named DefendModeFence, so only the
                // first fence hit shows the message.
                GameObject[] obs = FindTag.instance.finds("ZombieTarget");
                foreach (GameObject ob in obs)
                {
                    if (ob.name == "DefendModeFence")
                    {
                        ob.GetComponent<DefendBarrel>().FristBruiseDone();
                    }
                }
            }
        }
        Life -= dmg;

        // Only strictly negative life sends the destroyed message here.
        if (Life < 0)
        {
            SendMessage("OnItemDestroyed", applier, SendMessageOptions.DontRequireReceiver);
        }

        //受到伤害显示变红
        StartCoroutine(OnHitChangeColor());
		
	}

    protected override void OnItemDestroyed(GameObject applier)
    {
        GameUtil.damagableItemDestoryShakeCamera(); 

        collider.enabled = false;
        // Index 2 is the destruction clip while phaseLifePercentage keeps its two default entries.
        animation.Play(damageAnimations[2].name);
        PlayDestroySound();
    }
	
    private void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (!repairFx.particleSystem.isPlaying)
            {
                repairFx.particleSystem.Play();
            }
            // Each frame adds the heal rate times deltaTime, capped at MaxLife. Every write goes
            // through the barrel Life setter, which replays the matching stage clip.
            Life += healHpPerSec * Time.deltaTime;
            if (Life > MaxLife)
            {
                Life = MaxLife;
            }
            // The barrel Life setter clears alive at zero or below. Once life is positive again,
            // the fence revives with its bar shown and its collider on.
            if (alive == false && Life > 0)//被摧毁
            {
                if (healthBar != null)
                {
                    Debug.Log("~~~~~~~~~~~~~~~~~修复栅栏！");
                    healthBar.gameObject.SetActive(true);
                }
                else { Debug.Log("healthBar is null~"); }
                alive = true;
                collider.enabled = true;
            }
        }
    }
    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Player")
        {
            if (repairFx.particleSystem.isPlaying)
                repairFx.particleSystem.Stop();
        }
    }
    
    /// <summary>
    /// Invoked by name; it subscribes a permanent health instructor at the Header child to
    /// HealthChange.
    /// </summary>
    void OnInitializeInstructor()
    {
        StartCoroutine(InstructorShow());
		
		InstructedHealthObject script = BattleSceneNGUI.instance.AddHealthInstructor(transform.Find("Header"), "bg_Zombie_instructions_targ");
        if (script != null)
        {
            script.permanent = true;
            HealthChange += script.SetHealthPercentage;
        }
    }

    IEnumerator InstructorShow()
    {
        CameraAnimationManager animationManager = Camera.mainCamera.GetComponent<CameraAnimationManager>();
        
        if(animationManager != null)
        {
			// Waits out the camera animation when it has a length, otherwise just one frame.
			if (animationManager.length != 0) {
				yield return new WaitForSeconds(animationManager.length);
			}
        }
        
		else
		{
			yield return null;
            
        }
    }

    public void FristBruiseDone()
    {
        this.isFrist = false;
    }
}
