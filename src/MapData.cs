/*
 * Describes one map's rewards, timing and level as XML attributes, and derives a scene id from a
 * map id.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
public class MapData
{
	[XmlAttribute]
	public int mapID;
	[XmlAttribute]
	public int GainExp;
	[XmlAttribute]
	public int GainMoney;
	[XmlAttribute]
	public int MinTime;
	[XmlAttribute]
	public int MaxTime;
	[XmlAttribute]
	public int Level;
	/// <summary>
	/// Read from one attribute whose value is a whitespace-separated list of integers.
	/// </summary>
	[XmlAttribute]
	public int[] Recommend;
	
	[XmlAttribute]
	public GamePlayMode MapType;
	
	public static int GetSceneID(int mapID)
	{
		
		//11904
		//map ID / 100;
		return mapID / 100;
	}
}
