using UnityEngine;

/// <summary>
/// EatableItem: a pick-up lying in the battle (itemID: its item). The player walking into its
/// trigger eats it once: OnEaten, which the pick-ups override and end with the base one, which
/// gives the pick-up's root object back to the pool.
/// </summary>
public class EatableItem : MonoBehaviour
{
	public int itemID;
	private bool eaten;

	void OnEnable()
	{
		eaten = false;
	}

	void OnTriggerEnter(Collider other)
	{
		if (eaten || other.tag != "Player")
		{
			return;
		}
		eaten = true;
		OnEaten(other.gameObject);
	}

	protected virtual void OnEaten(GameObject eater)
	{
		VelteLix.GamePool.despawn(CommonFunction.FindParentRootGo(gameObject));
	}

	/// <summary>Tells the player which item was picked up (GainItemInfo "Item" + itemID) for 2 seconds.</summary>
	protected void ShowUseItemMessage()
	{
		if (VelteLix.BattleSceneNGUI.instance != null)
		{
			VelteLix.BattleSceneNGUI.instance.ShowMissionInfo(StaticGameScripts.GetSceneScript("GainItemInfo").GetScript("Item" + itemID), 2f);
		}
	}
}
