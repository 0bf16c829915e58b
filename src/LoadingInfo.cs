using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using UnityEngine;

/// <summary>
/// A loading-screen tip: its id, the map whose first entry shows it (0: any time), and the type and
/// index that build its text keys in LoadingDescribe.
/// </summary>
public class LoadingInfo
{
	[XmlAttribute]
	public int id;
	[XmlAttribute]
	public int beginSceneID;
	[XmlAttribute]
	public int type;
	[XmlAttribute]
	public int describeIndex;

	/// <summary>Parse errors are logged and give an empty list.</summary>
	public static List<LoadingInfo> LoadData(string xmlString)
	{
		try
		{
			XmlSerializer serializer = new XmlSerializer(typeof(List<LoadingInfo>));
			MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
			return serializer.Deserialize(stream) as List<LoadingInfo>;
		}
		catch (Exception e)
		{
			Debug.LogException(e);
		}
		return new List<LoadingInfo>();
	}
}
