/*
 * Base for destructible scene props: it works out maximum life, tracks current life and turns
 * damage into life loss, hit flashes and a destroyed message. Awake calls setBaseLife, which loads
 * baseLife from item data by objId or from the scene's zero data by objName. Only then does it
 * read MaxLife, which is computed once from the map level and cached. Damage enters through
 * ApplyDamage, passes to the Controller (a SingleDamagableItemController unless one is assigned)
 * and then to OnDamageApplying, which lowers Life. The Life setter reports the remaining fraction
 * through HealthChange, and OnItemDestroyed is sent by SendMessage at zero or below.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using VelteLix;

//2013-07-18 修改可破坏道具伤害相关配置，改为从XML中读取生命值

// 可破坏的道具的类
public class DamagableItem : DamagableObject
{
	/// <summary>
	/// Each instance takes the next value of the shared counter, starting from 0.
	/// </summary>
	private int id = instanceCount++;
	private static int instanceCount = 0;
	
	protected GlobalPlayerInfo playerInfo;
	public int objId;
	public float dmg;
	public float baseLife;
	
	public Color onHitColor;
	public Color DamagedColor;
	
	public Renderer mainRender;

	protected Color mainColor;

    
	public AudioClip destroySound;

    public GameObject healthBarPrefab;
    public Transform healthBarAnchor;
    protected HealthBar healthBar;
    protected GameObject healthBarGo;

    /// <summary>
    /// actualLife is current life; totalLife caches MaxLife, with 0 meaning it is not computed yet.
    /// </summary>
    private float actualLife = 0;
    private float totalLife = 0;

    /// <summary>
    /// True when life came from data, which changes how CalculateMaxLife scales baseLife.
    /// </summary>
    private bool isXmlData;

    private DamagableItemZerosDataTest damagableItemZerosData;//2013-07-30 无数据配置

	private DamagableItemController controller;
    /// <summary>
    /// 事件，当生命值改变时调用
    /// </summary>
    public event OnHealthChange HealthChange;
    public DamagableItemController Controller
    {
        get
        {
            if (controller == null)
            {
                controller = new SingleDamagableItemController(this);
            }

            return controller;
        }
        set
        {
            // Assigning a controller starts a loop that calls its SendDamageInfo once per second
            // until Life drops to -1 or below.
            controller = value;
            StartCoroutine(InvokeDamageInfoSending());
        }
    }
    /// <summary>
    /// 根据难度级别计算可破坏的道具的最大生命值，子类需重载该方法，以决定如何计算生命值
    /// </summary>
    /// <param name="level">该关卡的简单程度分级，或称“难度级别”</param>
    /// <returns>该可破坏的道具的最大生命值</returns>
    protected virtual int CalculateMaxLife(int level)
    {
        // Data-based life is 1 + baseLife truncated, so 49.5 gives 50; otherwise CsConst scales
        // baseLife by level.
        if (isXmlData) return (int)(1 + baseLife);
        else return CsConst.CalculateItemHealth(baseLife, level);

    }
    /// <summary>
    /// 屏蔽所有的renderer
    /// </summary>
    protected virtual void disableAllRender()
    {
        Renderer[] allRenderer = GetComponentsInChildren<Renderer>();
        for (int i = 0; i < allRenderer.Length; i++)
        {
            allRenderer[i].enabled = false;
        }
        renderer.enabled = false;
    }
    /// <summary>
    /// 还原屏蔽掉的renderer
    /// </summary>
    protected virtual void enableAllRender()
    {
        Renderer[] allRenderer = GetComponentsInChildren<Renderer>();
        for (int i = 0; i < allRenderer.Length; i++)
        {
            allRenderer[i].enabled = true;
        }
        renderer.enabled = true;
    }

	protected virtual void Awake()
	{
        
		// An AudioSource is added only when there is a destroy sound, and any existing source is
		// stopped at start.
		if (destroySound && !audio)
		{
			this.gameObject.AddComponent<AudioSource>();
		}
		
		if (audio != null)
		{
			audio.Stop();
		}
		
		playerInfo = GlobalPlayerInfo.instance;
		
		// mainColor is the colour restored after each hit flash; it is white when no renderer
		// exposes _Color.
		mainColor = Color.white;
		if (mainRender)
		{
			if(mainRender.material.HasProperty("_Color"))
				mainColor = mainRender.material.color;
		}
		else
		{
			// Without mainRender, the colour comes from the first renderer found, but hit flashes
			// still act only on mainRender.
			Renderer changeColorRender = GetComponentInChildren<Renderer>();
			
			if (changeColorRender.material.HasProperty("_Color"))
			{
				mainColor = changeColorRender.material.GetColor("_Color");
			}
		}

        // MaxLife caches its result, so setBaseLife must run before the first read. actualLife is
        // written directly, so no HealthChange fires for the initial fill.
        setBaseLife();
        actualLife = MaxLife;//防止chukou.initialized(gameStart.xml) ACT中游戏已经开启Setbaselife的数值还没设置，处于先后顺序的问题
	}
    private void OnEnable()
    {
        //生命条
        if (healthBarPrefab != null)
        {
            // Each enable spawns its own bar and subscribes it; OnDisable unsubscribes the bar and
            // returns it to the pool.
            healthBarGo = VelteLix.GamePool.spawn(healthBarPrefab, true);
            // The bar starts at the anchor and then follows it through followTransform.
            healthBarGo.transform.position = healthBarAnchor.position;
            healthBar = healthBarGo.GetComponent<HealthBar>();
            healthBar.followTransform = healthBarAnchor;
            healthBarGo.SetActive(true);

            HealthChange += healthBar.SetHealth;
        }
    }
    private void OnDisable()
    {
        if (healthBarGo != null)
        {
            DespawnHealthBar();
        }
    }
    /// <summary>Unsubscribes the bar, returns it to the pool and forgets it.</summary>
    protected void DespawnHealthBar()
    {
        HealthChange -= healthBar.SetHealth;
        VelteLix.GamePool.despawn(healthBarGo);
        healthBarGo = null;
        healthBar = null;
    }
    private void setBaseLife()
    {
        DamagableItemData data = StaticGameData.GetDamagableItem(objId);
        if (objId > 0 && data != null)//有xml数据
        {
            isXmlData = true;
            baseLife = data.baseLife;
            if (data.baseDmg > 0)
            {
                // Damage grows with the square of the first digit of the current map ID: for map
                // 3012 it is baseDmg * (1 + 9) = baseDmg * 10.
                dmg =(float)(data.baseDmg * (1 + System.Math.Pow(double.Parse(CommonFunction.currentMapID.ToString().Substring(0, 1)), 2))); 
            }
        }
        else
        {
            if (damagableItemZerosData == null || damagableItemZerosData.sceneIDE != GameData.CurrentSenceMapID)
            {//为空 或者 switch场景
                damagableItemZerosData = StaticGameData.DamagableItemZerosDatasTest[GameData.CurrentSenceMapID];
            }
            // Zero data is matched by objName. If nothing matches, isXmlData stays false and
            // CalculateMaxLife uses the level-scaled formula.
            if (damagableItemZerosData != null)
            {
                DamagableMapData dm = StaticGameData.getDamagableItemZeroData(damagableItemZerosData.itemZeros, objName);
                if (dm != null)
                {
                    isXmlData = true;
                    baseLife = dm.baseLife;
                }
            }
        }
    }


	public void ApplyDamage(BuffDmgInfo buffDmg)
	{	
        Controller.ApplyDamage(buffDmg);
	}
	
	public void ApplyDamage(BulletInfo bulletHit)
	{
        Controller.ApplyDamage(bulletHit);
	}
	
    /// <summary>
    /// 当接收到伤害时调用的方法，该方法将决定是游戏对象的生命值变化、对玩家的回应等等
    /// </summary>
    /// <param name="dmg">伤害的数值</param>
    /// <param name="applier">该对象是谁，即谁的伤害计算在该对象的身上</param>
	public virtual void OnDamageApplying(int dmg, GameObject applier)
	{
        // If the guard itself throws, the empty catch lets execution continue and the hit is
        // applied.
        try
        {
            // Only the player can damage these, and items already below zero ignore further hits;
            // a hit with no applier is ignored too.
            if (applier == null || applier.tag != "Player" || Life < 0f)
                return;

        }
        catch { }
		// Example: Life 5 and dmg 7 leave -2, which sends OnItemDestroyed; later hits then fail
		// the Life < 0 guard.
		Life -= dmg;
		
		if (Life <= 0)
		{
			SendMessage("OnItemDestroyed", applier, SendMessageOptions.DontRequireReceiver);
		}
		
        else
        {
            StartCoroutine(OnHitChangeColor());//被攻击亮效果
        }
	}
	
	protected void PlayDestroySound()
	{
		if (destroySound)
		{
			// The sound plays on a new object, which DestroySoundObject returns to the pool after
			// the clip length.
			GameObject soundObj = new GameObject("Sound");
			SoundFXController script = soundObj.AddComponent<SoundFXController>();
			
			script.PlayOneShot(destroySound, 0, false);
			
			StartCoroutine(DestroySoundObject(soundObj));
		}
	}
	
	protected virtual IEnumerator OnHitChangeColor()
	{
		if (!mainRender)
			yield break;
		
		mainRender.material.color = onHitColor;
		
		yield return new WaitForSeconds(0.1f);
		
		mainRender.material.color = mainColor;
	}
	
	protected IEnumerator DestroySoundObject(GameObject soundObj)
	{
		if (soundObj.audio)
		{
			yield return new WaitForSeconds(destroySound.length);
		}
		
		if (soundObj)
		{
			VelteLix.GamePool.despawn(soundObj);
		}
		
	}
	
	/// <summary>
	/// Default destroyed handling plays the sound, updates the destroy counter, releases the health
	/// bar and sends an item-drop request to this object's components.
	/// </summary>
	void OnItemDestroyed(GameObject applier)
	{
		PlayDestroySound();
		StartCoroutine(Counter.OnDestoryObj(objId));
		
		//生命条gameobject
        if (healthBarGo != null)
        {
            DespawnHealthBar();
        }

        SendMessage("OnDropItem", SendMessageOptions.DontRequireReceiver);
	}

    private IEnumerator InvokeDamageInfoSending()
    {
        while (Life > -1f)
        {
            controller.SendDamageInfo();
            yield return new WaitForSeconds(1f);
        }
    }

    public virtual float Life
    {
        get
        {
            return actualLife;
        }
        set
        {
            actualLife = value;
            if (HealthChange != null)
            {
                // Listeners get the remaining fraction, so Life 30 of MaxLife 120 gives 0.25. The
                // division uses totalLife, so MaxLife must have been read first.
                HealthChange(value / totalLife);
            }
        }
    }
    public float MaxLife
    {
        get
        {
            // A computed result of 0 would be recomputed on every read.
            if (totalLife == 0)
            {
                GlobalPlayerInfo playerInfo = GlobalPlayerInfo.instance;
                totalLife = CalculateMaxLife(StaticGameData.GetMapLevel(playerInfo.currentMapID, playerInfo.currentGameMode));
            }
            return totalLife;
        }
    }

}

/// <summary>
/// 可破坏的道具的控制类
/// </summary>
public class DamagableItemController
{
    protected DamagableItem damagableItem;

    public DamagableItemController(DamagableItem script)
    {
        damagableItem = script;
    }
    /// <summary>
    /// The base controller ignores damage and sends nothing; subclasses decide what to do.
    /// </summary>
    public virtual void ApplyDamage(BuffDmgInfo buffDmg)
    {

    }
    public virtual void ApplyDamage(BulletInfo bulletHit)
    {

    }
    public virtual void SendDamageInfo()
    {

    }
}
public class SingleDamagableItemController : DamagableItemController
{
    public SingleDamagableItemController(DamagableItem script) : base(script)
    {}

    public override void ApplyDamage(BuffDmgInfo buffDmg)
    {
        // Damage is truncated to int, so 7.9 becomes 7; bullet hits credit the shooter as the
        // applier.
        damagableItem.OnDamageApplying((int)buffDmg.dmg, buffDmg.applier);
    }

    public override void ApplyDamage(BulletInfo bulletHit)
    {
        damagableItem.OnDamageApplying((int)bulletHit.dmg, bulletHit.shooter);
    }
}
