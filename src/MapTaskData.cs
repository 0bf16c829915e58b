using System.Collections.Generic;
using System.Xml.Serialization;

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
}
