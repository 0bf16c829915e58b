using UnityEngine;

/// <summary>
/// LevelClick (界面按钮Click事件): the select-level screen's map buttons; UnlockClickMap opens a map
/// for the diamonds its scene costs.
/// </summary>
public class LevelClick : MonoBehaviour
{
	/// <summary>Opens the map when the player has its scene's unlockDiamond; else the diamond purchase panel opens.</summary>
	public void UnlockClickMap(int mapID)
	{
		PlayerStoreData data = PlayerStoreData.Instance;
		int cost = StaticGameData.SceneDatas[MapData.GetSceneID(mapID) - 1].unlockDiamond;
		if (data.Diamond < cost)
		{
			CommonFunction.showMoneyPurchasePanel(true, string.Empty, string.Empty, true);
			return;
		}
		data.setDiamond(-cost, PlayerStoreData.ConsumptionType.UnlockMap, "unlock map " + mapID);
		data.accessableMaps.Add(mapID);
		data.SaveData();
	}
}
