using System.Xml.Serialization;

/// <summary>
/// SkillData: a character's skill as config/data/SkillData.xml gives it: its id, its character, its
/// type (1: shown on the hero's page).
/// </summary>
public class SkillData
{
	// step 7: ids and type
	[XmlAttribute]
	public int SkillID;
	[XmlAttribute]
	public int CharID;
	[XmlAttribute]
	public int SkillType;
	// end step 7
}
