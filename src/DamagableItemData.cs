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
}
