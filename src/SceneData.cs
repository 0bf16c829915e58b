/*
 * Defines scene rows loaded from XML, each with unlock costs and a nested list of MapData. A
 * separate table maps object names to a base life under a scene id. Both LoadData methods
 * deserialize from the string's UTF-8 bytes, and the second also logs the raw XML string before
 * parsing.
 */
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using UnityEngine;

public class SceneData
{
	[XmlAttribute]
	public int sceneID;
	[XmlAttribute]
	public string sceneName;
	[XmlAttribute]
	public int unlockStar;
	[XmlAttribute]
	public int unlockDiamond;
	public List<MapData> maps;
	public override string ToString()
	{
		// Only the name and id are printed; the nested maps are left out.
		return sceneName + " : " + sceneID + '\n';
		
	}
	public static List<SceneData> LoadData(string xmlString)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(List<SceneData>));
		MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
		return serializer.Deserialize(stream) as List<SceneData>;
	}
}



public class DamagableItemZerosDataTest
{
	
	[XmlAttribute]
	public int sceneIDE;
	public List<DamagableMapData> itemZeros;
	
	public static List<DamagableItemZerosDataTest> LoadData(string xmlString)
	{
		Debug.Log("xmlString:" + xmlString);
		XmlSerializer serializer = new XmlSerializer(typeof(List<DamagableItemZerosDataTest>));
		MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
		return serializer.Deserialize(stream) as List<DamagableItemZerosDataTest>;
	}
}

public class DamagableMapData
{
	[XmlAttribute]
	public string objName;
	[XmlAttribute]
	public int baseLife;
}
