// Stand-in for the JsonFx.Json plug-in (JsonReader, JsonWriter), which no registry serves for this
// runtime: the two calls the scripts make, handed on to Newtonsoft.Json.
using System;
using Newtonsoft.Json;

namespace JsonFx.Json
{
	public class JsonReader
	{
		/// <summary>The JSON text read into an object of the given type.</summary>
		public static object Deserialize(string value, Type type)
		{
			return JsonConvert.DeserializeObject(value, type);
		}
	}

	public class JsonWriter
	{
		/// <summary>The object's public fields and properties as JSON text.</summary>
		public static string Serialize(object value)
		{
			return JsonConvert.SerializeObject(value);
		}
	}
}
