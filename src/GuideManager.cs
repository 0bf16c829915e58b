/// <summary>
/// GuideManager (新手引导): the beginner's guide, one step (GuideProcessBase) for each
/// GuideIdentifier, each done once the player does its operation.
/// </summary>
public class GuideManager
{
	private static GuideManager _instance;

	public static GuideManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new GuideManager();
			}
			return _instance;
		}
	}

	private GuideProcessBase[] guides = new GuideProcessBase[(int)GuideIdentifier.MaxIndex];

	public GuideManager()
	{
		for (int i = 0; i < guides.Length; i++)
		{
			guides[i] = new GuideProcessBase();
		}
	}

	/// <summary>The guide step of that identifier.</summary>
	public GuideProcessBase GetGuide(GuideIdentifier identifier)
	{
		return guides[(int)identifier];
	}

	/// <summary>The player walked into the battle shop's trigger: the battle-shop step is done.</summary>
	public void OnEnterGuideBattleShopTrigger()
	{
		GetGuide(GuideIdentifier.UseBattleShop).OnOperationComplete(true);
	}
}
