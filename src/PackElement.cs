/*
 * Pairs an element id with a count, both read as XML attributes.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;


[Serializable]
public class PackElement
{
	[XmlAttribute]
	public int elemID;
	
	[XmlAttribute]
	public int num;
}
