using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

/// <summary>
/// SkillData: a character's skill as config/data/SkillData.xml gives it: its id, its character, its
/// type (1: shown on the hero's page).
/// </summary>
public class SkillData
{
	// step 7: ids and type, the table
	[XmlAttribute]
	public int SkillID;
	[XmlAttribute]
	public int CharID;
	[XmlAttribute]
	public int SkillType;

	public static List<SkillData> LoadData(string xmlString)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(List<SkillData>));
		MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
		return serializer.Deserialize(stream) as List<SkillData>;
	}
	// end step 7
}
