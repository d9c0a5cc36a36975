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
	}
}
