/// <summary>
/// CharOutfit: what a character wears into battle: the id of its gun.
/// </summary>
public class CharOutfit
{
	public int currentGunID = GameConstants.DefaultGunID;
}
