/*
 * Reads recharge sets from XML. Each RechargeSet has id and name attributes and a RechargeDesc
 * list of RechargeData entries, each pairing money with xuniMoney. ToString on a set prints a
 * header line and then one two-line block per entry.
 */
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System;


[Serializable()]
public class RechargeData
{
	[XmlAttribute]
	public int money;
	[XmlAttribute]
	public int xuniMoney;
	
	public override string ToString()
	{
		return "money : " + this.money + '\n'
			+ "xuniMoney : " + this.xuniMoney;
	}
}

public class RechargeSet
{
	[XmlAttribute]
	public int RehargeID;
	[XmlAttribute]
	public string RehargeName;
	public List<RechargeData> RechargeDesc ;
	
	/// <summary>
	/// Parsing errors propagate as exceptions; the deserialized list is returned as is.
	/// </summary>
	public static List<RechargeSet> LoadRechargeDataSet(string xmlString)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(List<RechargeSet>));
		MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
		List<RechargeSet> ary = serializer.Deserialize(stream) as List<RechargeSet>;
		return ary;
	}
	
	
	public override string ToString()
	{
		StringBuilder sb =new StringBuilder(RehargeName + " : " + RehargeID + '\n');
		
		// Entry strings carry no trailing newline, so each entry is given one.
		foreach(RechargeData ld in RechargeDesc)
		{
			sb.Append(ld.ToString() + '\n');
		}
		return sb.ToString();
	}
}
