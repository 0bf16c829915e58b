/*
 * Holds two tables loaded from XML. LocalContentData groups content entries, each with a title,
 * content and an integer time, under an id. DuiHuaMaData is a flat list of number strings. Both
 * loaders deserialize the whole string at once and throw on malformed XML.
 */
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using UnityEngine;



public class LocalContentData{
    [XmlAttribute]
	public int id;
	public List<LocalContent> contentlist;
	
	public static List<LocalContentData> LoadLocalContent(string xmlString)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(List<LocalContentData>));
		MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
		return serializer.Deserialize(stream) as List<LocalContentData>;
	}
}

public class LocalContent{
    [XmlAttribute]
	public string title;
    [XmlAttribute]
	public string content;
    /// <summary>
    /// This is an int attribute, so the XML value must be a whole number in int range or
    /// deserialization fails.
    /// </summary>
    [XmlAttribute]
	public int time;
}

public class DuiHuaMaData{
	[XmlAttribute]
	public string number;
	
	public static List<DuiHuaMaData> LoadDuiHuaMaData(string xmlString)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(List<DuiHuaMaData>));
		MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
		return serializer.Deserialize(stream) as List<DuiHuaMaData>;
	}
}
