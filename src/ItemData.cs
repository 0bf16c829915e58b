using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// An item of the shop (config/data/ItemData): its id and whether it is on sale.
/// </summary>
public class ItemData
{
	[XmlAttribute]
	public int ItemID;
	[XmlAttribute]
	public int onSale;

	/// <summary>Parse errors are logged and give an empty list.</summary>
	public static List<ItemData> LoadData(string xmlString)
	{
		try
		{
			XmlSerializer serializer = new XmlSerializer(typeof(List<ItemData>));
			MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
			return serializer.Deserialize(stream) as List<ItemData>;
		}
		catch (Exception e)
		{
			Debug.LogException(e);
		}
		return new List<ItemData>();
	}
}
