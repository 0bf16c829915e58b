/*
 * Maps each level to its exp value and a QLevel, loaded from XML.
 */
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using UnityEngine;

public class LevelExpData
{
    [XmlAttribute]
    public int level;
    [XmlAttribute]
    public int exp;
    [XmlAttribute]
    public int QLevel;
    public static List<LevelExpData> LoadLevelExpData(string xmlString)
    {
        // A fixed message is logged before parsing; malformed XML then throws out of Deserialize
        // and is not caught here.
        Debug.Log("读取经验配置表格");
        XmlSerializer serializer = new XmlSerializer(typeof(List<LevelExpData>));
        MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
        return serializer.Deserialize(stream) as List<LevelExpData>;
    }
}
