/*
 * Reads charge entries from XML. Each ChargeDataSet has id and name attributes plus a ChargeDesc
 * element holding ChargeData items, and each item has three attributes. ToString on a set prints
 * the header line and then each item's text.
 */
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System;

[Serializable()]
public class ChargeData
{
	[XmlAttribute]
	public string id;
	[XmlAttribute]
	public string packId;
	[XmlAttribute]
	public int packType;
	/// <summary>
	/// Every line but the last ends with '\n', so the text stops right after the packType value.
	/// </summary>
	public override string ToString()
	{
		return "id : " + id+ '\n'
			+ "packId : " + packId + '\n'
			+ "packType : " + packType;
	}
}

public class ChargeDataSet
{
	[XmlAttribute]
	public int ChargeID;
	[XmlAttribute]
	public string ChargeName;
	public List<ChargeData> ChargeDesc ;
	
	/// <summary>
	/// Expects the default XmlSerializer list layout, a root element holding ChargeDataSet
	/// elements; XML errors surface as exceptions.
	/// </summary>
	public static List<ChargeDataSet> LoadChargeDataSet(string xmlString)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(List<ChargeDataSet>));
		MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
		List<ChargeDataSet> ary = serializer.Deserialize(stream) as List<ChargeDataSet>;
		return ary;
	}
	
	
	public override string ToString()
	{
		StringBuilder sb =new StringBuilder(ChargeName + " : " + ChargeID + '\n');
		
		foreach(ChargeData ld in ChargeDesc)
		{
			sb.Append(ld.ToString());
		}
		return sb.ToString();
	}
}
