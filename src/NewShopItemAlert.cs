/*
 * Shows a clickable card that slides in with an item's icon and a notice text; tapping it opens
 * the shop. Show loads the icon, picks the text for the alert type and starts SlideIn, which
 * lowers the card's x from 1024 to 855. OnGUI draws the card at the current x. On a click it
 * records the item id and shop tab in GlobalPlayerInfo, shows the loading mask and loads the Shop
 * scene asynchronously.
 */
using UnityEngine;
using System.Collections;
using VelteLix;

public class NewShopItemAlert : MonoBehaviour {

	public GUISkin myskin;
	public Texture2D texPanelBg;

	Texture2D itemIcon;	
	/// <summary>
	/// Starts at 1024 and SlideIn lowers it to 855; OnGUI reads it every frame as the area's x.
	/// </summary>
	float posX = 1024f;
	string describe = string.Empty;
	AlertType type;
	int itemID;
	GUIStyle dscrbStyle;

	void Start () {
		dscrbStyle = new GUIStyle (myskin.GetStyle ("labTip"));
		dscrbStyle.fontSize = (int)CsGUI.CY (dscrbStyle.fontSize);
		dscrbStyle.alignment = TextAnchor.MiddleCenter;
	}

	void OnGUI(){
		GUI.skin = myskin;
		GUI.depth = -4;
		GUILayout.BeginArea (CsGUI.CRect (posX, 435f, 169f, 239f, UIRelative.AllRelative));
		// The icon is drawn before the background texture, so the panel art is layered over it.
		if (itemIcon) {
			GUI.DrawTexture(CsGUI.CRect(42f, 28f, 100f, 100f, UIRelative.AllRelative), itemIcon);
		}
		GUI.DrawTexture(CsGUI.CRect(0f,0f,169f,239f,UIRelative.AllRelative),texPanelBg);
		GUI.Label (CsGUI.CRect(30f,120f,120f,100f,UIRelative.AllRelative), describe, dscrbStyle);
		// An invisible button covering the whole 169 by 239 card makes a tap anywhere on it open
		// the shop.
		if (GUI.Button (CsGUI.CRect(0f,0f,169f,239f,UIRelative.AllRelative), "", "Label")) {
			GlobalPlayerInfo globalPlayerInfo = GlobalPlayerInfo.instance;
			globalPlayerInfo.lastLevelName = "SelectLevel";
			// NewSkill or UpgradeSkill opens the skill tab; every other type opens the talent tab.
			if(type == AlertType.NewSkill || type == AlertType.UpgradeSkill){
				globalPlayerInfo.shopSceneInfo.defaultItemID = itemID;
				globalPlayerInfo.shopSceneInfo.defaultCategory = ShopCategory.Skill;
			}else{
				globalPlayerInfo.shopSceneInfo.defaultCategory = ShopCategory.Innate;
				globalPlayerInfo.shopSceneInfo.defaultItemID = itemID;
			}
			GetComponent<UISceneLoadingMask>().Show(null);    
			SceneTools.LoadLevelAsync("Shop");
		}
		GUILayout.EndArea ();
	
	}

	public void Show(int itemID, AlertType alertType){
		this.enabled = true;
		// Ids above CsConst.INNATE_BASEID are talents and load from Texture/Innate; all other ids
		// load the _128 skill texture.
		if (itemID > CsConst.INNATE_BASEID) {
			itemIcon = SceneTools.LoadResources ("Texture/Innate/bg_" + itemID)as Texture2D; //这个物品是天赋 需要加载天赋的图片
		} else {
			itemIcon = SceneTools.LoadResources ("Texture/Skill/bg_" + itemID + "_128")as Texture2D;
		}
		this.type = alertType;
		this.itemID = itemID;
		switch (alertType) {
		case AlertType.NewInnate:
			describe = StaticGameScripts.GetSceneScript("SelectLevel").GetScript("NewInnate");
			break;
		case AlertType.NewSkill:
			describe = StaticGameScripts.GetSceneScript("SelectLevel").GetScript("NewSkill");
			break;
		case AlertType.UpgradeSkill:
			describe = StaticGameScripts.GetSceneScript("SelectLevel").GetScript("UpgradeSkill");
			break;
		case AlertType.UpgradeInnate:
			describe = StaticGameScripts.GetSceneScript("SelectLevel").GetScript("UpgradeInnate");
			break;
		default:
			describe = StaticGameScripts.GetSceneScript("SelectLevel").GetScript("NewSkill");
			break;
		}
		StartCoroutine ("SlideIn");
	}

	IEnumerator SlideIn(){
		// Starting from 1024, 43 steps of 4 reach 852, and the clamp below then sets 855, so the
		// slide takes about 43 frames.
		while (posX > 855f) {
			posX -= 4f;
			yield return new WaitForEndOfFrame();
		}
		posX = 855f;
	}

}
