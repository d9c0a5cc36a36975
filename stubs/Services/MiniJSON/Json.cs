// Stand-in for MiniJSON.Json: hands the text to LitJson and answers in MiniJSON's shapes
// (Dictionary<string, object>, List<object>, long, double, bool, string, null).
using System.Collections;
using System.Collections.Generic;
using LitJson;

namespace MiniJSON
{
	public static class Json
	{
		public static object Deserialize(string json)
		{
			if (json == null)
			{
				return null;
			}
			try
			{
				return ToPlain(JsonMapper.ToObject(json));
			}
			catch (JsonException)
			{
				return null;
			}
		}

		private static object ToPlain(JsonData data)
		{
			if (data == null)
			{
				return null;
			}
			switch (data.GetJsonType())
			{
			case JsonType.Object:
				var dict = new Dictionary<string, object>();
				foreach (DictionaryEntry entry in (IDictionary)data)
				{
					dict[(string)entry.Key] = ToPlain((JsonData)entry.Value);
				}
				return dict;
			case JsonType.Array:
				var list = new List<object>();
				foreach (JsonData item in (IList)data)
				{
					list.Add(ToPlain(item));
				}
				return list;
			case JsonType.Int:
				return (long)(int)data;
			case JsonType.Long:
				return (long)data;
			case JsonType.Double:
				return (double)data;
			case JsonType.Boolean:
				return (bool)data;
			case JsonType.String:
				return (string)data;
			default:
				return null;
			}
		}
	}
}
