// Stand-in for CodeStage.AntiCheat.ObscuredTypes.ObscuredSByte (Anti-Cheat Toolkit): a plain holder that keeps the value as it is.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	[Serializable]
	public struct ObscuredSByte : IEquatable<ObscuredSByte>, IComparable<ObscuredSByte>
	{
		/// <summary>
		/// Returns the stored field as it is, where the toolkit's GetDecrypted decrypts the hidden
		/// value with the current key.
		/// </summary>
		public sbyte __currentCryptoKey;
		public sbyte __hiddenValue;
		public bool __inited;
		public sbyte __fakeValue;
		public bool __fakeValueActive;

		private ObscuredSByte(sbyte value)
		{
			__currentCryptoKey = default(sbyte);
			__hiddenValue = value;
			__inited = true;
			__fakeValue = value;
			__fakeValueActive = false;
		}

		public sbyte GetDecrypted()
		{
			return __hiddenValue;
		}

		public static implicit operator ObscuredSByte(sbyte value)
		{
			return new ObscuredSByte(value);
		}

		public bool Equals(ObscuredSByte other)
		{
			return GetDecrypted().Equals(other.GetDecrypted());
		}

		public override bool Equals(object obj)
		{
			return obj is ObscuredSByte && Equals((ObscuredSByte)obj);
		}

		public override int GetHashCode()
		{
			return GetDecrypted().GetHashCode();
		}

		public int CompareTo(ObscuredSByte other)
		{
			return GetDecrypted().CompareTo(other.GetDecrypted());
		}

		public override string ToString()
		{
			return GetDecrypted().ToString();
		}
	}
}
