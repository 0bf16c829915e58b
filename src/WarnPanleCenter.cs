/*
 * Drives the shared warning panel of the hero-select screen for three cases: unlocking a hero, a
 * no-network prompt and a money shortage. The panel is shown by enabling its UIPanel and collider
 * and hidden by moving it away. Each show rewrites the confirm button's UIButtonMessage function
 * name, so the same button calls SureBtnClick, sureToEndLess, NoGlodToPay or NoDFIToPay depending
 * on the case. An unlock runs from SureBtnClick through GetHeroModelByPay to
 * GetHeroModelByPayLuoji. That method pays with gold when the price is at least 5000 and with
 * diamonds otherwise, then either unlocks and saves the hero or opens a purchase panel.
 */
using UnityEngine;
using VelteLix;

public class WarnPanleCenter : MonoBehaviour {

	public Camera Camera;	
	public UILabel warnStrTitle;
	public UILabel warnStrTwo;
	public UILabel tokenNum;
	public UILabel btnSure;
	public UILabel btnClose;
	public UITexture Dfi;
	public Texture goldPic;
	public Texture diamondPic;
	/// <summary>
	/// Found on WarnPanelObj in Start; when it is null, a gold unlock counts as paid without a
	/// balance check.
	/// </summary>
	private BoutiqueChecker checker;
	/// <summary>
	/// Holds the 0-based charData index saved by UnLockWho; SureBtnClick adds 1 to turn it into the
	/// hero id.
	/// </summary>
	private int CurrHeroID;
	#region Unity editor events
	void Start () {
		checker=GameObject.Find("WarnPanelObj").GetComponent<BoutiqueChecker>();
	}

	/// <summary>
	/// Also called directly after a successful unlock, to refresh the gold and diamond display and
	/// re-enable hero rotation.
	/// </summary>
	void OnEnabled(){
		VelteLix.SelectHeroModule.instance.ShowGoldDFILevel ();
		Debug.Log("on Enabled");
		Camera.mainCamera.GetComponent<RotateHero> ().enabled = true;
	}
	/// <summary>
	/// heroId is 0-based here: it indexes charData directly, and the name key uses heroId+1.
	/// </summary>
	public void UnLockWho(int heroId){
		Dfi.enabled=true;
		warnStrTwo.enabled=true;		
		tokenNum.enabled=true;
		transform.GetComponent<UIPanel> ().enabled=true;
		transform.GetComponent<BoxCollider> ().enabled=true;
		// Showing sets z to -400; CloseBtnClick moves the panel back to z 2000 and disables the
		// panel and its collider.
		transform.localPosition = new Vector3 (0, 0, -400);
		// A price of 5000 or more means gold and anything lower means diamonds, the same threshold
		// GetHeroModelByPayLuoji uses. For example, 8000 shows the gold icon and 300 the diamond
		// icon.
		if (PlayerStoreData.Instance.charData[heroId].unlockMoney>=5000) {
			Dfi.mainTexture=goldPic;
		}
		else{
			Dfi.mainTexture=diamondPic;
		}
		btnSure.transform.parent.gameObject.GetComponent<UIButtonMessage> ().functionName = "SureBtnClick";
		CurrHeroID=heroId;
		warnStrTitle.text=StaticGameScripts.GetSceneScript("SelectCharacter").GetScript("Unlock")+StaticGameScripts.GetSceneScript("SelectCharacter").GetScript("CharName"+(heroId+1));
		warnStrTwo.text=StaticGameScripts.GetSceneScript("SelectCharacter").GetScript("NeedDFI");
		tokenNum.text="X"+PlayerStoreData.Instance.charData[heroId].unlockMoney;
		btnSure.text=StaticGameScripts.GetSceneScript("SelectCharacter").GetScript("Yes");
		btnClose.text=StaticGameScripts.GetSceneScript("SelectCharacter").GetScript("Cancel");
		
	}
	
	/// <summary>
	/// Reuses the panel as a text-only prompt: the icon, second line and price are hidden, the
	/// title is scaled to 30, and confirm is wired to sureToEndLess.
	/// </summary>
	public void tiSHiPanel()
	{	
		transform.GetComponent<UIPanel> ().enabled=true;
		transform.GetComponent<BoxCollider> ().enabled=true;		
		transform.localPosition = new Vector3 (0, 0, -400);
		Dfi.enabled=false;		
		warnStrTwo.enabled=false;
		tokenNum.enabled=false;
		btnSure.transform.parent.gameObject.GetComponent<UIButtonMessage> ().functionName = "sureToEndLess";
		warnStrTitle.gameObject.transform.localScale=new Vector3(30,30,1);
		warnStrTitle.text=StaticGameScripts.GetSceneScript("SelectCharacter").GetScript("noNetTiShi");
		btnSure.text=StaticGameScripts.GetSceneScript("SelectCharacter").GetScript("Yes");
		btnClose.text=StaticGameScripts.GetSceneScript("SelectCharacter").GetScript("Cancel");

	}

	public void GetHeroModelByPay(int heroID){
		//使用DFI
		if (CommonFunction.rechargeTwoAlert()) {
			string strBuyTip = string.Empty;
			if (heroID == 2) {
				strBuyTip = StaticGameScripts.GetSceneScript ("GiftName").GetScript ("LolitaHeroDesc");
			} else if (heroID == 3) {
				strBuyTip = StaticGameScripts.GetSceneScript ("GiftName").GetScript ("SlayerHeroDesc");
			} else if (heroID == 4) {
				strBuyTip = StaticGameScripts.GetSceneScript ("GiftName").GetScript ("WenNiHeroDesc");
			}
			AlertModule.instance.confirm (strBuyTip + "?", new Dispatcher.Method (GetHeroModelByPayCallBack), null);
		}else{
			GetHeroModelByPayLuoji(true);
		}

	}

	public void SureBtnClick(){
		GetHeroModelByPay (CurrHeroID + 1);
	}

	public void NoGlodToPay(){
		CommonFunction.showMoneyPurchasePanel (false, string.Empty, string.Empty, true);
	}

	public void NoDFIToPay(){
		CommonFunction.showMoneyPurchasePanel (true, string.Empty, string.Empty, true);
	}

	public void CloseBtnClick(){
		transform.GetComponent<UIPanel> ().enabled=false;
		transform.GetComponent<BoxCollider> ().enabled=false;
		transform.localPosition = new Vector3 (0, 0, 2000);
		Camera.mainCamera.GetComponent<RotateHero> ().enabled = true;
	}

	private void GetHeroModelByPayCallBack(Events evt){
		GetHeroModelByPayLuoji (false);
	}

	private void GetHeroModelByPayLuoji(bool showFlag){
		// The hero to unlock comes from selectedCharID, not from the id given to
		// GetHeroModelByPay, so the selection must already point at this hero.
		int heroID = PlayerStoreData.Instance.selectedCharID;
		Debug.Log ("heroID:" + heroID);
		// Holds the unlock price in either currency; the 5000 threshold decides which one.
		int goldNum = PlayerStoreData.Instance.charData [heroID - 1].unlockMoney;
		bool hadCost = false;
		if (goldNum >=5000) {
			if (checker != null) {
				hadCost = checker.CheckCurrorMoney (goldNum);
			} else {
				hadCost = true;
			}
			if (hadCost) {				
				// The consumption record is written before the balance is reduced by the negative
				// price.
				CommonFunction.gamePointHandle(GamePointState.CONSUME_RECORD_LIST, goldNum+"#解锁"+PlayerStoreData.Instance.charData[heroID-1].charName+"#金币");
				PlayerStoreData.Instance.setGold (-goldNum, PlayerStoreData.ConsumptionType.UnlockPlayer,"解锁"+PlayerStoreData.Instance.charData[heroID-1].charName);
			}
				
				
		} else {
			hadCost = checker.CheckCurrorDFI (goldNum);
			if (hadCost) {
				CommonFunction.gamePointHandle(GamePointState.CONSUME_RECORD_LIST, goldNum+"#解锁"+PlayerStoreData.Instance.charData[heroID-1].charName+"#钻石");
				PlayerStoreData.Instance.setDiamond (-goldNum, PlayerStoreData.ConsumptionType.UnlockPlayer,"解锁"+PlayerStoreData.Instance.charData[heroID-1].charName);
			}
		}

		if (hadCost ) {

			Counter.OnUnlockChar(heroID);
			PlayerStoreData.Instance.charData [heroID - 1].isLocked = false;
			Debug.Log("已经解锁后的 heroid"+heroID);
			// Hero 4 also receives gun 82 if the player does not own it yet.
			if (heroID == 4 && !PlayerStoreData.Instance.HasGun (82)) {
				PlayerStoreData.Instance.BuyGun (82);
			}
			CommonFunction.ShowSuccess(StaticGameScripts.GetSceneScript("SelectCharacter").GetScript("UnlockSuccess"),true);
			// Saved after the unlock flag and any gun grant have been set.
			PlayerStoreData.Instance.SaveData();
			SelectHeroModule.instance.HeroBtnOnClick (heroID);
			//转动英雄角色,显示正确	
			OnEnabled ();
			FightRankDataManager.Instance.unLockHeroScore(heroID);
		}else{
			Debug.Log("没有解锁成功，弹出框子:"+heroID);
			CommonFunction.gamePointHandle(GamePointState.UNLOCK_HERO_FAILED, StaticGameScripts.GetSceneScript("SelectLevel").GetScript("Unlock")+PlayerStoreData.Instance.heroNickName+"钱不足" );
			GameData.buyTypeGlobal = BuyType.SelectHeroBuyMoney;
			string buyHeroStr = string.Empty;
			string buyHeroDesc = string.Empty;
			
			if (heroID == 2) {
				buyHeroStr = StaticGameScripts.GetSceneScript ("GiftName").GetScript ("LolitaHero");
				buyHeroDesc = StaticGameScripts.GetSceneScript ("GiftName").GetScript ("LolitaHeroDesc");
			} else if (heroID == 3) {
				buyHeroStr = StaticGameScripts.GetSceneScript ("GiftName").GetScript ("SlayerHero");
				buyHeroDesc = StaticGameScripts.GetSceneScript ("GiftName").GetScript ("SlayerHeroDesc");
			} else if (heroID == 4) {
				buyHeroStr = StaticGameScripts.GetSceneScript ("GiftName").GetScript ("WenNiHero");
				buyHeroDesc = StaticGameScripts.GetSceneScript ("GiftName").GetScript ("WenNiHeroDesc");
			} 

			// The first argument selects the diamond purchase view when true and gold when false,
			// matching the currency tried above.
			if (goldNum >= 5000) {
				CommonFunction.showMoneyPurchasePanel (false, buyHeroStr,buyHeroDesc, showFlag);
			} else {
				CommonFunction.showMoneyPurchasePanel (true, buyHeroStr,buyHeroDesc, showFlag);
			}

		}

	}

	/// <summary>
	/// Sets the message and confirm handler for a gold or diamond shortage. If both flags are set,
	/// the diamond text and handler win because they are assigned last. Unlike UnLockWho, this
	/// leaves the collider disabled.
	/// </summary>
	public void ShowWarningBorads(bool NoGold=false,bool NoDiamond=false){
		GameObject.Find("Camera").GetComponent<RotateHero> ().enabled = false;
		warnStrTwo.multiLine = true;
		if (NoGold) {			
			warnStrTwo.text =StaticGameScripts.GetSceneScript("Shop").GetScript("NoGold");			
			btnSure.transform.parent.gameObject.GetComponent<UIButtonMessage> ().functionName = "NoGlodToPay";
		}
		if (NoDiamond) {			
			warnStrTwo.text =StaticGameScripts.GetSceneScript("Shop").GetScript("NoDiamond");			
			btnSure.transform.parent.gameObject.GetComponent<UIButtonMessage> ().functionName = "NoDFIToPay";
		}
		tokenNum.enabled = false;
		transform.GetComponent<UIPanel> ().enabled = true;
		transform.GetComponent<BoxCollider> ().enabled = false;
	}
	#endregion
	//无钻石提示购买
	public void NotEnoughDFIBorads(bool NoGold=false,bool NoDiamond=false){
		// Spawns a separate NotEnoughTokenPanel under Anchor instead of reusing this panel; that
		// panel's cancel turns the rotation back on.
		Camera.main.transform.GetComponent<RotateHero>().enabled = false;
		Debug.Log("RotateHero  enable=false");
		GameObject Board = GamePool.spawn ("SelectHero/NotEnoughTokenPanel", true);
		Board.transform.parent = GameObject.Find("Anchor").transform;
		Board.transform.localPosition = new Vector3 (0, 0, -400);
		Board.transform.localScale = new Vector3 (1, 1, 1);
		NotEnoughTokenPanel script = Board.GetComponent<NotEnoughTokenPanel> ();
		script.NotTokenStr.lineWidth = 330;
		script.NotTokenStr.multiLine = true;
		// noDiamond later makes the spawned panel's confirm open the diamond purchase view. As in
		// ShowWarningBorads, the diamond text overrides the gold text when both flags are set.
		script.noDiamond = NoDiamond;
		if (NoGold) {			
			script.NotTokenStr.text =StaticGameScripts.GetSceneScript("Shop").GetScript("NoGold");			
		}
		if (NoDiamond) {			
			script.NotTokenStr.text =StaticGameScripts.GetSceneScript("Shop").GetScript("NoDiamond");			
		}

	}
}
