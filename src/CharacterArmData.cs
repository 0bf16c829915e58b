using System.Xml.Serialization;

/// <summary>
/// CharacterArmData: a gun the player owns: its weapon id and upgrade grade (an index into the
/// weapon's power).
/// </summary>
public class CharacterArmData
{
	public int id;

	public CharacterArmData(int id)
	{
		this.id = id;
	}

	[XmlAttribute]
	public int grade;

	/// <summary>For the save's reader.</summary>
	public CharacterArmData()
	{
	}
}
