/*
 * Holds one level's stat row read from XML attributes. ToString prints only level, hp, attack and
 * defense, each ending in a newline, so consecutive levels in CharacterDataSet.ToString stay on
 * separate lines.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using System;

[Serializable]
public class LevelData
{
	[XmlAttribute]
	public int LV;
    [XmlAttribute]
	public int HP;
    [XmlAttribute]
	public float ATK;
    [XmlAttribute]
	public int DEF;    
    [XmlAttribute]
	public int Range;	
    [XmlAttribute]
    public float Hit;
    [XmlAttribute]
    public float Crit;
    [XmlAttribute]
	public float CritRate;	
    [XmlAttribute]
	public float MSpeed;	
    [XmlAttribute]
	public int Load;
    [XmlAttribute]
    public int Qleve;
	
	public override string ToString()
	{
		return "level : " + LV +'\n'
			+ "hp : " + HP + '\n'
			+ "attack : "+ ATK + '\n'
			+ "defense : " + DEF +'\n';	

	}
}
