using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// The hero select screen (on its scene's object): shows the player's gold, diamonds and level, and
	/// selects a hero when its button is clicked.
	/// </summary>
	public class SelectHeroModule : MonoBehaviour
	{
		public static SelectHeroModule instance;

		public UILabel goldLabel;
		public UILabel diamondLabel;
		public UILabel levelLabel;

		void Awake()
		{
			instance = this;
		}

		public void ShowGoldDFILevel()
		{
			PlayerStoreData data = PlayerStoreData.Instance;
			goldLabel.text = data.Gold.ToString();
			diamondLabel.text = data.Diamond.ToString();
			levelLabel.text = data.Level.ToString();
		}

		/// <summary>Selects the hero (1-based) and shows the money again.</summary>
		public void HeroBtnOnClick(int heroID)
		{
			PlayerStoreData.Instance.selectedCharID = heroID;
			ShowGoldDFILevel();
		}
	}
}
