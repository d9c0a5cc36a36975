using System;
using MessagePack;

namespace App
{
	/// <summary>
	/// 地図データとURLスキームに載せる文字列の変換
	/// </summary>
	public static class URLSchemeUtil
	{
		/// <summary>
		/// 地図データをURLで使える文字列にする（失敗時はnull）
		/// </summary>
		public static string Encode(MapData data)
		{
			try
			{
				byte[] bytes = MessagePackSerializer.Serialize(data);
				return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
			}
			catch (Exception e)
			{
				UnityEngine.Debug.LogWarning(e);
				return null;
			}
		}

		/// <summary>
		/// The map data from a string made by Encode (null when it is not one)
		/// </summary>
		public static MapData Decode(string text)
		{
			try
			{
				string base64 = text.Replace('-', '+').Replace('_', '/');
				base64 = base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '=');
				return MessagePackSerializer.Deserialize<MapData>(Convert.FromBase64String(base64));
			}
			catch (Exception e)
			{
				UnityEngine.Debug.LogWarning(e);
				return null;
			}
		}
	}
}
