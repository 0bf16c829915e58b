/// <summary>
/// PlayerStoreData (玩家存档数据): what the player owns and has chosen. Its members come with the
/// steps that use them.
/// </summary>
public class PlayerStoreData
{
	private static PlayerStoreData _instance;

	public static PlayerStoreData Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new PlayerStoreData();
			}
			return _instance;
		}
	}
}
