using UnityEngine;

/// <summary>
/// Checks whether the player can pay a price: in gold (CheckCurrorMoney) or diamonds (CheckCurrorDFI).
/// </summary>
public class BoutiqueChecker : MonoBehaviour
{
	public bool CheckCurrorMoney(int price)
	{
		return PlayerStoreData.Instance.Gold >= price;
	}

	public bool CheckCurrorDFI(int price)
	{
		return PlayerStoreData.Instance.Diamond >= price;
	}
}
