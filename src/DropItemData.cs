/*
 * Reads item drop tables from XML: each DropItemObject has an ObjName attribute and a DropItems
 * array of ItemDropInfo entries, each pairing an item id with a probability.
 */
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;

public class DropItemObject
{
	[XmlAttribute]
	public string ObjName;

	public ItemDropInfo[] DropItems;
	
	public static List<DropItemObject> LoadData(string xmlString)
    {
        XmlSerializer serializer = new XmlSerializer(typeof(List<DropItemObject>));
        MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
        return serializer.Deserialize(stream) as List<DropItemObject>;
    }
}

public class ItemDropInfo
{
	[XmlAttribute]
	public int ItemID;

	[XmlAttribute]
	public float Probability;
}
