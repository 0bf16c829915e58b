using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

/// <summary>
/// DamagableItemData: a breakable scene object's configured base life and damage, by its objId
/// (config/data/DamagableItemData.xml).
/// </summary>
public class DamagableItemData
{
	[XmlAttribute]
	public int objId;
	[XmlAttribute]
	public float baseLife;
	[XmlAttribute]
	public float baseDmg;

	public static List<DamagableItemData> LoadData(string xmlString)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(List<DamagableItemData>));
		MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
		return serializer.Deserialize(stream) as List<DamagableItemData>;
	}
}
