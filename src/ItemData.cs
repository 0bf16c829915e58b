using System.Xml.Serialization;

/// <summary>
/// An item of the shop (config/data/ItemData): its id and whether it is on sale.
/// </summary>
public class ItemData
{
	[XmlAttribute]
	public int ItemID;
	[XmlAttribute]
	public int onSale;
}
