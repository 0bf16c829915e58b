using System.Xml.Serialization;

/// <summary>
/// An item of the shop (config/data/ItemData): its id and whether it is on sale; BaseDmg is the
/// item's value (damage, or the bonus of a buff item), Duration its seconds, and SkillName names the
/// item skill of the items that ItemEnum does not name.
/// </summary>
public class ItemData
{
	[XmlAttribute]
	public int ItemID;
	[XmlAttribute]
	public int onSale;
	[XmlAttribute]
	public float BaseDmg;
	[XmlAttribute]
	public float Duration;
	[XmlAttribute]
	public string SkillName;
}
