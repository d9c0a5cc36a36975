// Stand-in for CodeStage.AntiCheat.ObscuredTypes.ObscuredString (Anti-Cheat Toolkit): a plain holder that keeps the text as UTF-8 bytes.
using System;
using System.Text;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	[Serializable]
	public sealed class ObscuredString : IEquatable<ObscuredString>
	{
		public string __currentCryptoKey;
		public byte[] __hiddenValue;
		public bool __inited;
		public string __fakeValue;
		public bool __fakeValueActive;

		public ObscuredString()
		{
		}

		private ObscuredString(string value)
		{
			// __currentCryptoKey stays null and the bytes are unencrypted, unlike the toolkit's
			// type, which stores the text encrypted with its key.
			__hiddenValue = value == null ? null : Encoding.UTF8.GetBytes(value);
			__inited = true;
			__fakeValue = value;
		}

		public string GetDecrypted()
		{
			return __hiddenValue == null ? null : Encoding.UTF8.GetString(__hiddenValue);
		}

		public static implicit operator ObscuredString(string value)
		{
			return value == null ? null : new ObscuredString(value);
		}

		public static implicit operator string(ObscuredString value)
		{
			return ReferenceEquals(value, null) ? null : value.GetDecrypted();
		}

		public bool Equals(ObscuredString other)
		{
			return !ReferenceEquals(other, null) && GetDecrypted() == other.GetDecrypted();
		}

		public override bool Equals(object obj)
		{
			return Equals(obj as ObscuredString);
		}

		public override int GetHashCode()
		{
			var value = GetDecrypted();
			return value == null ? 0 : value.GetHashCode();
		}

		public override string ToString()
		{
			return GetDecrypted();
		}
	}
}
