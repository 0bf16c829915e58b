using System.Collections.Generic;
using System.IO;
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

	public static List<SkillData> LoadData(string xmlString)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(List<SkillData>));
		MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
		return serializer.Deserialize(stream) as List<SkillData>;
	}
}
