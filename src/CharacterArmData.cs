using System.Xml.Serialization;

/// <summary>
/// A gun the player owns: its weapon id and upgrade grade (an index into the weapon's power).
/// </summary>
public class CharacterArmData
{
	[XmlAttribute]
	public int id;
	[XmlAttribute]
	public int grade;
}
