// Stand-in for JsonFx.Json.JsonWriter (JsonFx): writes through LitJson.
using LitJson;

namespace JsonFx.Json
{
	public class JsonWriter
	{
		public static string Serialize(object value)
		{
			return JsonMapper.ToJson(value);
		}
	}
}
