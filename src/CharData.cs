/// <summary>
/// CharData: the player's saved data of one character: its id and its outfit.
/// </summary>
public class CharData
{
	public int charID;
	public CharOutfit outfit = new CharOutfit();

	public CharData(int charID)
	{
		this.charID = charID;
	}
}
