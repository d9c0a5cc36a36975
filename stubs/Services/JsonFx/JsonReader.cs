// Stand-in for the JsonFx.Json namespace (JsonFx): the scripts import it but call none of its types.
namespace JsonFx.Json
{
	internal static class JsonReader
	{
	}
}
