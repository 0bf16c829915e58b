using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// The map-unlock confirmation's window: the alert text, the diamond cost and the Yes and No buttons.
	/// </summary>
	public class UnLockMapView : MonoUIInterface
	{
		public UILabel AlertText;
		public UILabel DiamondCountLabel;
		public UILabel YesLabel;
		public UILabel NoLabel;
		public GameObject YesButton;
		public GameObject NoButton;
	}
}
