using System.Xml.Serialization;

/// <summary>
/// What a character wears: the gun in its hands.
/// </summary>
public class CharOutfit
{
	[XmlAttribute]
	public int currentGunID = GameConstants.DefaultGunID;
}
