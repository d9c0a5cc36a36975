// Stand-in for GameDevWare.Serialization.Json (Json + MessagePack Serializer for Unity): writes through LitJson,
// the obscured values as their plain values. Type information is never written.
using CodeStage.AntiCheat.ObscuredTypes;
using LitJson;

namespace GameDevWare.Serialization
{
	public static class Json
	{
		static Json()
		{
			JsonMapper.RegisterExporter<ObscuredInt>((v, w) => w.Write(v.GetDecrypted()));
			JsonMapper.RegisterExporter<ObscuredLong>((v, w) => w.Write(v.GetDecrypted()));
			JsonMapper.RegisterExporter<ObscuredShort>((v, w) => w.Write(v.GetDecrypted()));
			JsonMapper.RegisterExporter<ObscuredSByte>((v, w) => w.Write(v.GetDecrypted()));
			JsonMapper.RegisterExporter<ObscuredBool>((v, w) => w.Write(v.GetDecrypted()));
			JsonMapper.RegisterExporter<ObscuredString>((v, w) => w.Write(v.GetDecrypted()));
		}

		public static string SerializeToString(object value, SerializationOptions options)
		{
			return JsonMapper.ToJson(value);
		}
	}
}
