using System.Xml.Serialization;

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
}
