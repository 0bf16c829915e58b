/*
 * Loads named text tables from XML and indexes them for lookup by key. LoadFromXml deserializes a
 * list of TextScript and then copies each entry's str into that script's textMap under its index.
 * GetScript therefore finds text only in scripts produced by LoadFromXml or filled in the same
 * way.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using VelteLix;
using UnityEngine;

public class Text{
	[XmlAttribute]
	public string index;
	[XmlElement]
	public string str;
}

public class TextScript
{
    [XmlAttribute]
    public string name;
    [XmlAttribute]
	public string id;
    [XmlArrayItem]
    public List<Text> texts;
	/// <summary>
	/// Excluded from XML and filled by LoadFromXml after deserialization; the initializer gives
	/// each instance its own map.
	/// </summary>
	[XmlIgnore]
	public VelteLix.HashMap textMap = new VelteLix.HashMap(null);
	public static List<TextScript> LoadFromXml(string xmlString) 
	{
		try
        {
            
            XmlSerializer serializer = new XmlSerializer(typeof(List<TextScript>));
            MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
            List<TextScript> ary = serializer.Deserialize(stream) as List<TextScript>;
            if(ary != null && ary.Count > 0 ){
                
                
                for(int i = 0; i < ary.Count; i++){
                    TextScript ts = ary[i];
                    // Scripts with no texts element are skipped and their map is left untouched.
                    if(ts == null ||ts.texts == null)continue;
                    int length = ts.texts.Count;
                    Text t = null;
                    for(int j = 0; j < length; j++){
                        t = ts.texts[j];
                        ts.textMap.put(t.index,t.str);
                    }
                }
            }
		
            return ary;
        }
        catch (Exception e)
        {
            // Any failure, including a null string or malformed XML, is logged and turned into a
            // null result, so callers must check for null.
            Debug.LogException(e);
        }
		return null;
	}
	
	public string GetScript(string key)
	{
        // Prefixing string.Empty turns a null lookup result into "" and any other object into its
        // string form.
        return string.Empty + textMap.get(key);
	}
	
}
