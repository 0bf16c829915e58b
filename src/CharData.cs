using System.Xml.Serialization;

/// <summary>
/// CharData: the player's saved data of one character: its id and its outfit, its name, whether it
/// is locked and what unlocking it costs (5000 or more: gold, less: diamonds).
/// </summary>
public class CharData
{
	public int charID;
	public CharOutfit outfit = new CharOutfit();

	[XmlAttribute]
	public string charName = string.Empty;
	[XmlAttribute]
	public bool isLocked;
	[XmlAttribute]
	public int unlockMoney;
}
