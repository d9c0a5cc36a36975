// Stand-in for CodeStage.AntiCheat.ObscuredTypes.ObscuredLong (Anti-Cheat Toolkit): a plain holder that keeps the value as it is.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	[Serializable]
	public struct ObscuredLong : IEquatable<ObscuredLong>, IComparable<ObscuredLong>
	{
		public long __currentCryptoKey;
		public long __hiddenValue;
		public bool __inited;
		public long __fakeValue;
		public bool __fakeValueActive;

		private ObscuredLong(long value)
		{
			__currentCryptoKey = default(long);
			__hiddenValue = value;
			__inited = true;
			__fakeValue = value;
			__fakeValueActive = false;
		}

		public static ObscuredLong Create(long value)
		{
			return new ObscuredLong(value);
		}

		public long GetDecrypted()
		{
			return __hiddenValue;
		}

		public static implicit operator ObscuredLong(long value)
		{
			return new ObscuredLong(value);
		}

		public static implicit operator long(ObscuredLong value)
		{
			return value.GetDecrypted();
		}

		public bool Equals(ObscuredLong other)
		{
			return GetDecrypted().Equals(other.GetDecrypted());
		}

		public override bool Equals(object obj)
		{
			return obj is ObscuredLong && Equals((ObscuredLong)obj);
		}

		public override int GetHashCode()
		{
			return GetDecrypted().GetHashCode();
		}

		public int CompareTo(ObscuredLong other)
		{
			return GetDecrypted().CompareTo(other.GetDecrypted());
		}

		public override string ToString()
		{
			return GetDecrypted().ToString();
		}
	}
}
