/*
 * Describes monster waves per map, read from XML. MonsterWaveData keys its waves by mapID. Each
 * WaveInfo has a waveTime, a drop value and a list of WaveZombie entries, and each entry gives a
 * zombie id, a num count and a singleTime value.
 */
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;

using VelteLix;

public class MonsterWaveData
{
    [XmlAttribute]
	public int mapID;
    
	public List<WaveInfo> zombieWaves;

    public static List<MonsterWaveData> LoadMonsterWaveData(string xmlString)
    {

        XmlSerializer serializer = new XmlSerializer(typeof(List<MonsterWaveData>));
        MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
        return serializer.Deserialize(stream) as List<MonsterWaveData>;
    }
}

public class WaveInfo
{
	[XmlAttribute]
	public float waveTime;
	[XmlAttribute]
	public int drop;
	
	
	public List<WaveZombie> zombieList;
}

public class WaveZombie
{
	[XmlAttribute]
	public int zombieID;
	[XmlAttribute]
	public int num;
	[XmlAttribute]
	public float singleTime;
}
