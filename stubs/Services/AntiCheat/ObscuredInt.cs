// Stand-in for CodeStage.AntiCheat.ObscuredTypes.ObscuredInt (Anti-Cheat Toolkit): a plain holder that keeps the value as it is.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	[Serializable]
	public struct ObscuredInt : IEquatable<ObscuredInt>, IComparable<ObscuredInt>
	{
		public int __currentCryptoKey;
		public int __hiddenValue;
		public bool __inited;
		public int __fakeValue;
		public bool __fakeValueActive;

		private ObscuredInt(int value)
		{
			__currentCryptoKey = default(int);
			__hiddenValue = value;
			__inited = true;
			__fakeValue = value;
			__fakeValueActive = false;
		}

		public static ObscuredInt Create(int value)
		{
			return new ObscuredInt(value);
		}

		public int GetDecrypted()
		{
			return __hiddenValue;
		}

		public static implicit operator ObscuredInt(int value)
		{
			return new ObscuredInt(value);
		}

		public static implicit operator int(ObscuredInt value)
		{
			return value.GetDecrypted();
		}

		public static ObscuredInt operator ++(ObscuredInt value)
		{
			return new ObscuredInt(value.GetDecrypted() + 1);
		}

		public bool Equals(ObscuredInt other)
		{
			return GetDecrypted().Equals(other.GetDecrypted());
		}

		public override bool Equals(object obj)
		{
			return obj is ObscuredInt && Equals((ObscuredInt)obj);
		}

		public override int GetHashCode()
		{
			return GetDecrypted().GetHashCode();
		}

		public int CompareTo(ObscuredInt other)
		{
			return GetDecrypted().CompareTo(other.GetDecrypted());
		}

		public override string ToString()
		{
			return GetDecrypted().ToString();
		}
	}
}
