using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// A character in the save: its name, whether it is locked, what unlocking it costs (5000 or more:
/// gold, less: diamonds) and what it wears.
/// </summary>
public class PlayerCharData
{
	[XmlAttribute]
	public int charID;
	[XmlAttribute]
	public string charName = string.Empty;
	[XmlAttribute]
	public bool isLocked;
	[XmlAttribute]
	public int unlockMoney;
	public CharOutfit outfit = new CharOutfit();

	/// <summary>Parse errors are logged and give an empty list.</summary>
	public static List<PlayerCharData> LoadData(string xmlString)
	{
		try
		{
			XmlSerializer serializer = new XmlSerializer(typeof(List<PlayerCharData>));
			MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
			return serializer.Deserialize(stream) as List<PlayerCharData>;
		}
		catch (Exception e)
		{
			Debug.LogException(e);
		}
		return new List<PlayerCharData>();
	}
}
