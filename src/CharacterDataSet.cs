/*
 * Parses an XML list of characters, each with id and name attributes and a nested list of
 * per-level stats, and renders a character as a header line followed by the text of each of its
 * levels.
 */
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;

public class CharacterDataSet
{
	[XmlAttribute]
	public int CharID;
	[XmlAttribute]
	public string CharName;
	public List<LevelData> AllLevels ;
	
	/// <summary>
	/// Malformed XML makes Deserialize throw InvalidOperationException, and this method lets it
	/// propagate.
	/// </summary>
	public static List<CharacterDataSet> LoadCharacterDataSet(string xmlString)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(List<CharacterDataSet>));
		MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
		return serializer.Deserialize(stream) as List<CharacterDataSet>;
	}
	

	public override string ToString()
	{
		StringBuilder sb =new StringBuilder(CharName + " : " + CharID + '\n');
		
		foreach(LevelData ld in AllLevels)
		{
			sb.Append(ld.ToString());
		}
		return sb.ToString();
	}
}
