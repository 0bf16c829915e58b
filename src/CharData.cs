/// <summary>
/// CharData: the player's saved data of one character: its id, its outfit, its model's name
/// ("Hero" and its id unless saved otherwise) and whether it is still locked.
/// </summary>
public class CharData
{
	public int charID;
	public CharOutfit outfit = new CharOutfit();
	// step 7
	public string charName;
	public bool isLocked;

	public CharData(int charID)
	{
		this.charID = charID;
		this.charName = "Hero" + charID;
	}
}
