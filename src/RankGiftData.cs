/*
 * Maps a rank to a diamond amount, with a loader that parses a list of these rows from XML.
 */
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using UnityEngine;
public class RankGiftData
{
    [XmlAttribute]
    public int rank;
    [XmlAttribute]
    public int diamond;

    /// <summary>
    /// Loads the rank gift table.
    /// </summary>
    public static List<RankGiftData> LoadRankGiftData(string xmlString)
    {
        // Nothing is caught here: a null string or malformed XML throws out of this method.
        XmlSerializer serializer = new XmlSerializer(typeof(List<RankGiftData>));
        MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
        return serializer.Deserialize(stream) as List<RankGiftData>;
    }
}
