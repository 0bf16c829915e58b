/// <summary>
/// The game's analytics points (统计点), sent through CommonFunction.gamePointHandle.
/// </summary>
public enum GamePointState
{
	ENTER_SENCE_LIST,
	AUTO_FIRE_YES,
	AUTO_FIRE_NO,
	CHANGE_GUN_COUNT,
	CONSUME_RECORD_LIST,
	UNLOCK_HERO_FAILED
}
