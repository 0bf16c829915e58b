using System.Xml.Serialization;

/// <summary>
/// SkillData: one character skill (config/data/SkillData), served by StaticGameData.CharSkillData by
/// character. SkillType 1 is a skill the player uses; levels holds each level's param; CD is the
/// cooldown in seconds; SkillName names the skill's class.
/// </summary>
public class SkillData
{
	[XmlAttribute]
	public int SkillID;
	[XmlAttribute]
	public int CharID;
	[XmlAttribute]
	public int SkillType;
	[XmlAttribute]
	public float CD;
	[XmlAttribute]
	public string SkillName;
	public SkillAttribute[] levels;
}
