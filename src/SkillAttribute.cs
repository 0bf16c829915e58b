/*
 * Pairs a description with float parameters read from one XML attribute.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

	

public class SkillAttribute
{
	[XmlAttribute]
	public string Describe;
	[XmlAttribute]
	public float[] param;
}
