// Stand-in for the pay SDK (IAPPlugin, NbSdkPayAgent; not served by any registry): it takes no
// payment. Only the members the scripts call: the NbPay channel's name, and the agent's tool bar
// and battle flag.
using UnityEngine;

public class IAPPlugin
{
	public const string NbPay = "NbPay";
}

public class NbSdkPayAgent : MonoBehaviour
{
	public bool StartBattleGame;

	public void HideNbToolBar()
	{
	}
}
