/*
 * WaveLevelInfoData is one XML row of per-level values for an ID. WaveLevelInfoClean instead holds
 * one list per stat for a weaponId, with element types matching the row fields, and starts with
 * every list empty.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using UnityEngine;

[Serializable]
public class WaveLevelInfoData
{
	[XmlAttribute]
	public int ID;
	[XmlAttribute]
	public int lv;
	[XmlAttribute]
	public float dmg;
	[XmlAttribute]
	public int loaderSize;
	[XmlAttribute]
	public float atkRate;
	[XmlAttribute]
	public int upgradeGold;
	[XmlAttribute]
	public int power;
	
	
	public static List<WaveLevelInfoData> LoadWaveLevelInfoData(string xmlString)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(List<WaveLevelInfoData>));
		MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));

		// Malformed XML or a null string throws out of this method rather than returning null.
		return serializer.Deserialize(stream) as List<WaveLevelInfoData>;
	}
}

public class WaveLevelInfoClean
{
	public int weaponId;
	public List<float> dmgClean = new List<float>();
	public List<int> loaderSizeClean = new List<int>();
	public List<float> atkRateClean = new List<float>();
	public List<int> upgradeGoldClean = new List<int>();
	public List<int> powerClean = new List<int>();
}
