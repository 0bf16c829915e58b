/*
 * Holds one monster's stat row, covering identity, level, combat values, rewards and drop
 * settings, all read as XML attributes. LoadMonsterData parses a whole list of these rows from a
 * string.
 */
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;

using System;

[Serializable]
public class MonsterData
{
	[XmlAttribute]
	public int MonsterID;
	[XmlAttribute]
	public int ModelID;
	[XmlAttribute]
	public string Name;
	[XmlAttribute]
	public int Type;
	[XmlAttribute]
	public int LV;
	[XmlAttribute]
	public float Exp;
	[XmlAttribute]
	public int AtkType;
	[XmlAttribute]
	public float AtkRange;
	[XmlAttribute]
	public float AlertRange;

	[XmlAttribute]
	public float HP;
	[XmlAttribute]
	public float Atk;
	/// <summary>
	/// Int-typed attributes such as Def, Hit and Crit reject fractional text like "1.5", while the
	/// float-typed ones accept it.
	/// </summary>
	[XmlAttribute]
	public int Def;
	[XmlAttribute]
	public int Hit;
	[XmlAttribute]
	public int Crit;
	[XmlAttribute]
	public float MSpeed;
	[XmlAttribute]
	public float ASpeed;
	[XmlAttribute]
	public float OnHitDmgPer;
	[XmlAttribute]
	public float DropOdds;

	[XmlAttribute]
	public int Gold;
	[XmlAttribute]
	public int Point;
	[XmlAttribute]
	public float DropBoxOdds;
	[XmlAttribute]
	public int DropBoxID;
	
	/// <summary>
	/// Expects the default list root holding MonsterData elements; malformed XML throws
	/// InvalidOperationException to the caller.
	/// </summary>
	public static List<MonsterData> LoadMonsterData(string xmlString)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(List<MonsterData>));
		MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
		return serializer.Deserialize(stream) as List<MonsterData>;
	}
	
}
