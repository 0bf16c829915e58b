using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

/// <summary>
/// ItemData: one row of the items table (config/data/ItemData), served by StaticGameData.ItemList.
/// BaseDmg is the item's value (damage, or the bonus of a buff item), Duration its seconds; SkillName
/// names the item skill of the items that ItemEnum does not name.
/// </summary>
public class ItemData
{
	[XmlAttribute]
	public int ItemID;
	[XmlAttribute]
	public string Name;
	[XmlAttribute]
	public float BaseDmg;
	[XmlAttribute]
	public float Duration;
	[XmlAttribute]
	public int onSale;
	[XmlAttribute]
	public string SkillName;

	public static List<ItemData> LoadData(string xmlString)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(List<ItemData>));
		MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
		return serializer.Deserialize(stream) as List<ItemData>;
	}
}
