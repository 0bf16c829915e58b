using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// CharData: the player's saved data of one character: its id and its outfit, its name, whether it
/// is locked and what unlocking it costs (5000 or more: gold, less: diamonds).
/// </summary>
public class CharData
{
	public int charID;
	public CharOutfit outfit = new CharOutfit();

	public CharData(int charID)
	{
		this.charID = charID;
	}

	// step 8
	[XmlAttribute]
	public string charName = string.Empty;
	[XmlAttribute]
	public bool isLocked;
	[XmlAttribute]
	public int unlockMoney;

	/// <summary>For the table's and the save's reader.</summary>
	public CharData()
	{
	}

	/// <summary>The characters of a new save (config/data/CharData); parse errors are logged and give an empty list.</summary>
	public static List<CharData> LoadData(string xmlString)
	{
		try
		{
			XmlSerializer serializer = new XmlSerializer(typeof(List<CharData>));
			MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
			return serializer.Deserialize(stream) as List<CharData>;
		}
		catch (Exception e)
		{
			Debug.LogException(e);
		}
		return new List<CharData>();
	}
	// end step 8
}
