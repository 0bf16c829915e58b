using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// A map's task: its title, its story and its missions.
/// </summary>
public class MapTaskData
{
	[XmlAttribute]
	public int mapID;
	[XmlAttribute]
	public string MissionTitle = string.Empty;
	[XmlAttribute]
	public string MissionDescribe = string.Empty;
	public List<MissionData> missions = new List<MissionData>();

	/// <summary>Parse errors are logged and give an empty list.</summary>
	public static List<MapTaskData> LoadData(string xmlString)
	{
		try
		{
			XmlSerializer serializer = new XmlSerializer(typeof(List<MapTaskData>));
			MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
			return serializer.Deserialize(stream) as List<MapTaskData>;
		}
		catch (Exception e)
		{
			Debug.LogException(e);
		}
		return new List<MapTaskData>();
	}
}
