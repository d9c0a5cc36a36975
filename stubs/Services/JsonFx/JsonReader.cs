// Stand-in for JsonFx.Json.JsonReader (JsonFx): reads through LitJson.
using LitJson;

namespace JsonFx.Json
{
	public class JsonReader
	{
		public static T Deserialize<T>(string value)
		{
			return JsonMapper.ToObject<T>(value);
		}
	}
}
