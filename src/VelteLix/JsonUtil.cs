/*
 * Static helpers that pass JSON text to and from JsonFx: parse it into a Hashtable or a given
 * type, or serialize an object, where a null object gives an empty string.
 */
using System;
using System.Collections;

namespace VelteLix
{
	/**
	 * json 工具类　
	 */	
	public class JsonUtil
	{
		public JsonUtil()
        {
        }
        
        public static Hashtable toHashtable(string json)
        {
			return JsonFx.Json.JsonReader.Deserialize(json, typeof(Hashtable)) as Hashtable;
        }
        
        public static string toJson(object obj)
        {
			if (obj == null)
				return string.Empty;
			
			return JsonFx.Json.JsonWriter.Serialize(obj);

        }

        public static object toObject(string json, Type type)
        {
            return JsonFx.Json.JsonReader.Deserialize(json, type);
        }
	}
}
