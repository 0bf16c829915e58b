/*
 * Keeps the active player buffs for one object, at most one per id, and a row of icons showing
 * seconds left. Adding starts a coroutine that takes 0.5 off each auto buff's duration every half
 * second and removes expired ones; it also handles trial guns by pausing and showing the weapon
 * trial view. A repeating invoke writes the remaining seconds onto the icons.
 */
using System.Collections.Generic;
using VelteLix;
using UnityEngine;
using System.Collections;


public class PlayerBuffManager : MonoBehaviour {
	
    public GameObject buffIconPrefab;

    protected VelteLix.BattleSceneNGUI nguiScript; 

    private CharacterStatus charState;
    /// <summary>
    /// Kept in insertion order for the countdown loop and RemoveAllBuff.
    /// </summary>
    private List<BuffBase> buffList;
    /// <summary>
    /// Keyed by id; a second buff with the same id never gets its own entry.
    /// </summary>
    private Dictionary<PlayerBuff,BuffBase> buffSet;

    private List<GameObject> buffIconList;
    private Dictionary<PlayerBuff,GameObject> buffIconSet;
    /// <summary>
    /// True while the countdown coroutine runs; set when it starts and cleared when the last buff
    /// is removed.
    /// </summary>
    private bool hasBuff;

    public bool hasGUI = true;
    private Camera camera;
    /// <summary>
    /// The CharacterStatus taken here is the target for buffs built by the id-only AddBuff.
    /// </summary>
    private void Awake() {
        nguiScript = gameObject.GetComponent<VelteLix.BattleSceneNGUI>();
        charState = gameObject.GetComponent<CharacterStatus>();
	    this.buffList = new List<BuffBase> ();
        this.buffSet = new Dictionary<PlayerBuff,BuffBase> ();
		
        buffIconList = new List<GameObject>();
	    buffIconSet = new Dictionary<PlayerBuff, GameObject>();
    }

    /// <summary>
    /// On an inactive object the buff is dropped, since a coroutine cannot start there.
    /// </summary>
    public void AddBuff(BuffBase buff) {
        Debug.Log("AddBuff buffID : "+ buff.buffID+" BuffInfo:"+buff.BuffInfo);
        if (!gameObject.activeSelf) {
            Debug.Log("gameObject not active, Name:"+gameObject.name);
            return;
        }
        if (!this.buffSet.ContainsKey (buff.buffID)) {
            this.buffSet.Add (buff.buffID, buff);
            this.buffList.Add (buff);
            
            buff.OnBuffBegin();
            if (hasGUI)
                AddBuffIcon(buff.buffID);
        } else {
            // For an id already present, the existing buff takes the new one's values through
            // RefreshBuff, and the instance passed in is discarded.
            this.buffSet[buff.buffID].RefreshBuff(buff);
        }
        // Starts the countdown only once; later adds join the running loop.
        if (!hasBuff) {
            hasBuff = true;
            StartCoroutine("CheckBuffState");
        }
    }
    public void OnlyAddBuff(BuffBase buff, float duration = 0) {
        Debug.Log("OnlyAddBuff buffID : " + buff.buffID + " BuffInfo:" + buff.BuffInfo + " name:" + name);
        // As in AddBuff, the buff is dropped on an inactive object.
        if (!gameObject.activeSelf)
            return;
        // An id already present is left as is, with no refresh.
        if (!this.buffSet.ContainsKey(buff.buffID)) {
            this.buffSet.Add(buff.buffID, buff);
            this.buffList.Add(buff);
            
            if (hasGUI)
                AddBuffIcon(buff.buffID);

        }
        if (!hasBuff) {
            hasBuff = true;
            StartCoroutine("CheckBuffState");
        }
    }
    /// <summary>
    /// Returns null when the id is already active, leaving that buff unchanged, or when the object
    /// is inactive. A non-auto buff is stored here without OnBuffBegin.
    /// </summary>
    public BuffBase AddBuff(PlayerBuff buff, float duration = 0) {
        Debug.Log("AddBuff2 buffID : " + buff);
        if (!gameObject.activeSelf)
            return null;
        BuffBase buffBaseData = null;
        // Duration is assigned only for auto buffs; OnBuffBegin runs with buffValue still 0, since
        // this overload never sets it.
        if (!this.buffSet.ContainsKey(buff)) {
            buffBaseData = BuffBase.GetBuffInstance(buff,charState);
            this.buffSet.Add(buff, buffBaseData);
            this.buffList.Add(buffBaseData);
            
            if (hasGUI)
                AddBuffIcon(buff);

        }
        if ( buffBaseData != null && buffBaseData.auto ) {
            buffBaseData.duration = duration;
            buffBaseData.OnBuffBegin();
        }
        if (!hasBuff) {
            hasBuff = true;
            StartCoroutine("CheckBuffState");
        }
        return buffBaseData;
    }

    public void RemoveBuff(PlayerBuff buff) {
        Debug.Log("RemoveBuff buffID : "+buff);
        if (this.buffSet.ContainsKey (buff)) {
            // OnBuffEnd runs before the buff leaves both collections, so it can still undo its
            // changes on the character.
            this.buffSet [buff].OnBuffEnd();
            this.buffList.Remove (this.buffSet [buff]);
            this.buffSet.Remove (buff);

            RemoveBuffIcon(buff);
            
            // With the last buff gone, the countdown and the icon updates stop.
            if (this.buffList.Count == 0) {
                hasBuff = false;
                StopCoroutine("CheckBuffState");
                CancelInvoke("UpdateBuffIconCD");
            }
        }
    }

    public void RemoveAllBuff() {
        Debug.Log("RemoveAllBuff");
        // Each pass removes the first buff; the loop ends when RemoveBuff clears hasBuff on the
        // empty list.
        while(hasBuff)
            RemoveBuff(buffList[0].buffID);
    }

    /// <summary>
    /// Clears only the icons; buffs stay active and UpdateBuffIconCD finds no icons to update.
    /// </summary>
    public void RemoveAllBuffIcon()
    {
        while(buffIconList.Count > 0)
        {
            GameObject icon = buffIconList[0];
            buffIconList.Remove(icon);
            VelteLix.GamePool.despawn(icon);
        }
        buffIconSet.Clear();
    }
	
    public bool HasBuff(PlayerBuff buff) {
        // Checks the flag as well, so it is false whenever the countdown is not running.
        return hasBuff && buffSet.ContainsKey(buff);
    }

    public BuffBase GetBuffData(PlayerBuff buff) {
        if ( buffSet.ContainsKey(buff) ){
            return buffSet[buff];
        }
        return null;
    }

    private IEnumerator CheckBuffState() {
        // Local to the coroutine, so the trial prompt shows at most once per run of the countdown.
        bool popPayFrame = false;
        var buff = null as BuffBase;
        var buffCount = 0;
        while (hasBuff) {
            // The count is read each tick; a removal breaks out at once, because the list has just
            // changed.
            buffCount = buffList.Count;
            for (int i = 0; i < buffCount; i++) {
                buff = buffList [i];
                if ( buff == null )
                    continue;
                // Non-auto buffs never expire here.
                if( !buff.auto )
                    continue;
                if (buff.buffID == PlayerBuff.ChangeGun) {
                    var wdata = StaticGameData.GetWeaponData((int)buff.buffValue);
                    // A gun with weapon data that is not a tank becomes the trial gun; a tank or
                    // missing data clears the trial id and allows the prompt again.
                    if(wdata != null && wdata.weaponType != "tank"){
                        GameData.tryOutGunID = (int)buff.buffValue;
                        // The prompt shows once fewer than 10 seconds remain, and only for a gun
                        // the player does not own.
                        if (buff.duration < 10 && !popPayFrame && !PlayerStoreData.Instance.HasGun((int)buff.buffValue)) {
                            Debug.Log("~~~~~~当前枪支buff id:" + buff.buffValue);
                            popPayFrame = true;
                            pauseGame(true);
                            // The view opens unless it is already showing outside the endless
                            // challenge mode; in that case the pause is lifted.
                            if(!WeaponTSModule.instance.isShowView||GlobalPlayerInfo.instance.currentGameMode == GameMode.EndlessChallenge){
								//弹出体验弹框
								WeaponTSModule.instance.monoInitHavePar();
								WeaponTSModule.instance.show();
							  }
                            else{
                                pauseGame(false);
							}
						
                        }
                    }else{
                        GameData.tryOutGunID = 0;
                        popPayFrame = false;
                    }
                }
                // With a duration of 3 the value goes 2.5, 2, … 0, -0.5, and the buff is removed
                // on the seventh tick.
                buff.duration -= 0.5f;
                // The 0.1-second check stops a zero-duration buff built at this moment from being
                // removed on its first tick.
                if (buff.duration < 0 && (Time.time - buff.startTime) > 0.1f) {
                    RemoveBuff(buff.buffID);
                    // Only one buff expires per tick; another expired buff waits for the next half
                    // second.
                    break;
                }
            }
            yield return new WaitForSeconds(0.5f);
        }
    }
    
    private void pauseGame( bool pauseFlag )
    {
        BattleSceneManager battleSceneManager = SceneTalkManager.instance.battleSceneManager;
        // Does nothing when no battle scene manager is set.
        if( battleSceneManager != null )
        {
            battleSceneManager.PauseGame( pauseFlag, 0.0f);
        }
    }

    private void AddBuffIcon(PlayerBuff buffID) {
        // An id gets at most one icon.
        if (buffIconSet.ContainsKey(buffID))
            return;
		
        GameObject icon = VelteLix.GamePool.spawn(buffIconPrefab, true);
        Transform bufferGrid = BattleSceneNGUI.instance.mainPanel.transform;
        GameUIAnchor anchor = icon.GetComponent<GameUIAnchor>();
		
        icon.transform.parent = bufferGrid;
        icon.transform.localRotation = Quaternion.identity;
        icon.transform.localScale = new Vector3(1, 1, 1);
        
        // Icons step 80 units to the right; the third icon (count 2) starts at x 170 and gets an
        // anchor offset of 280.
        icon.transform.localPosition = new Vector3(10 + 80 * buffIconList.Count, -110, 0);
        
        anchor.relativeOffset.x = 120 + 80 * buffIconList.Count;
        // The sprite name is "buff_icon_" plus the numeric id; an id with no valid sprite has its
        // icon despawned and not tracked.
        icon.GetComponent<UISprite>().spriteName = ("buff_icon_"+(int)buffID);
        
        camera = CommonFunction.getUICamera ().camera;
        anchor.uiCamera = camera;
        anchor.refresh();
		
        Debug.Log("add buffer icon : "+(int)buffID+" "+buffID+" "+icon.name+" "+buffIconPrefab.name+" gameObject:"+gameObject.name+"       :"+icon.transform.parent.name);
        if (icon.GetComponent<UISprite>().isValid == false) {
            VelteLix.GamePool.despawn(icon);
        } else {
            buffIconList.Add(icon);
            buffIconSet.Add(buffID, icon);
		
            // The label refresh starts with the first icon, after 0.1 seconds and then every 0.5.
            if (buffIconList.Count == 1)
                InvokeRepeating("UpdateBuffIconCD", 0.1f, 0.5f);
        }

    }

    private void RemoveBuffIcon(PlayerBuff buffID) {
        if (buffIconSet.ContainsKey(buffID)) {
            buffIconList.Remove(buffIconSet[buffID]);
            VelteLix.GamePool.despawn(buffIconSet[buffID]);
            buffIconSet.Remove (buffID);
		
            // The remaining icons close up so there are no gaps in the row.
            UpdateBuffIconPosition();
        }

    }

    private void UpdateBuffIconPosition() {
        int i = 0;
        foreach (GameObject icon in buffIconList) {
            GameUIAnchor anchor = icon.GetComponent<GameUIAnchor>();
            // Offsets follow list order: after the middle one of three is removed, the others sit
            // at 120 and 200.
            anchor.relativeOffset.x = 120 + 80 * i++;
            camera = CommonFunction.getUICamera ().camera;
            anchor.uiCamera = camera;
            anchor.refresh();
        }
    }

    private void UpdateBuffIconCD() {
        foreach (PlayerBuff buff in buffIconSet.Keys) {
            // An icon whose buff is gone is removed, and the loop stops because changing the
            // dictionary would break the enumeration; any other stale icon waits for the next
            // call.
            if (!buffSet.ContainsKey(buff)){
                RemoveBuffIcon(buff);
                break;
            }
            // The label shows whole seconds, so a duration of 8 reads "8s".
            if (buffIconSet[buff].GetComponentInChildren<UILabel>() != null)
                buffIconSet[buff].GetComponentInChildren<UILabel>().text = buffSet[buff].duration.ToString("F0") + "s";
        }

    }
}
