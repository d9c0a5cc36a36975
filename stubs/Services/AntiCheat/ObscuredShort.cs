// Stand-in for CodeStage.AntiCheat.ObscuredTypes.ObscuredShort (Anti-Cheat Toolkit): a plain holder that keeps the value as it is.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	[Serializable]
	public struct ObscuredShort : IEquatable<ObscuredShort>, IComparable<ObscuredShort>
	{
		public short __currentCryptoKey;
		public short __hiddenValue;
		public bool __inited;
		public short __fakeValue;
		public bool __fakeValueActive;

		private ObscuredShort(short value)
		{
			__currentCryptoKey = default(short);
			__hiddenValue = value;
			__inited = true;
			__fakeValue = value;
			__fakeValueActive = false;
		}

		/// <summary>
		/// The field comes back unchanged, while the toolkit's version decrypts the hidden value
		/// with the current crypto key before returning it.
		/// </summary>
		public short GetDecrypted()
		{
			return __hiddenValue;
		}

		public static implicit operator ObscuredShort(short value)
		{
			return new ObscuredShort(value);
		}

		public static implicit operator short(ObscuredShort value)
		{
			return value.GetDecrypted();
		}

		public bool Equals(ObscuredShort other)
		{
			return GetDecrypted().Equals(other.GetDecrypted());
		}

		public override bool Equals(object obj)
		{
			return obj is ObscuredShort && Equals((ObscuredShort)obj);
		}

		public override int GetHashCode()
		{
			return GetDecrypted().GetHashCode();
		}

		public int CompareTo(ObscuredShort other)
		{
			return GetDecrypted().CompareTo(other.GetDecrypted());
		}

		public override string ToString()
		{
			return GetDecrypted().ToString();
		}
	}
}
