using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// AddUpChongZhi (累充): the recharge gifts panel; ShowClickIdGiftBag opens the gift bag of that index.
/// </summary>
public class AddUpChongZhi : MonoBehaviour
{
	public List<GameObject> giftBags = new List<GameObject>();

	public void ShowClickIdGiftBag(int id)
	{
		for (int i = 0; i < giftBags.Count; i++)
		{
			giftBags[i].SetActive(i == id);
		}
	}
}
