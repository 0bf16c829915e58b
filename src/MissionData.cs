using System.Xml.Serialization;

/// <summary>
/// One mission of a map: its icon number, text, gold reward and the count to reach.
/// </summary>
public class MissionData
{
	[XmlAttribute]
	public int Image;
	[XmlAttribute]
	public string Des = string.Empty;
	[XmlAttribute]
	public int GainGold;
	[XmlAttribute]
	public int ObjValue2;
}
