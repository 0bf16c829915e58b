using System.Collections.Generic;

/// <summary>
/// The fight rank's scores, one per unlocked hero.
/// </summary>
public class FightRankDataManager
{
	private static FightRankDataManager _instance;
	public Dictionary<int, int> heroScores = new Dictionary<int, int>();

	public static FightRankDataManager Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new FightRankDataManager();
			}
			return _instance;
		}
	}

	/// <summary>An unlocked hero enters the rank with a score of 0 (once).</summary>
	public void unLockHeroScore(int heroID)
	{
		if (!heroScores.ContainsKey(heroID))
		{
			heroScores[heroID] = 0;
		}
	}
}
