// Stand-in for CodeStage.AntiCheat.ObscuredTypes.ObscuredBool (Anti-Cheat Toolkit): a plain holder that keeps the value as it is.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	[Serializable]
	public struct ObscuredBool : IEquatable<ObscuredBool>, IComparable<ObscuredBool>
	{
		public byte __currentCryptoKey;
		public int __hiddenValue;
		public bool __inited;
		public bool __fakeValue;
		public bool __fakeValueActive;

		private ObscuredBool(bool value)
		{
			__currentCryptoKey = default(byte);
			__hiddenValue = value ? 1 : 0;
			__inited = true;
			__fakeValue = value;
			__fakeValueActive = false;
		}

		public bool GetDecrypted()
		{
			return __hiddenValue != 0;
		}

		public static implicit operator ObscuredBool(bool value)
		{
			return new ObscuredBool(value);
		}

		public static implicit operator bool(ObscuredBool value)
		{
			return value.GetDecrypted();
		}

		public bool Equals(ObscuredBool other)
		{
			return GetDecrypted().Equals(other.GetDecrypted());
		}

		public override bool Equals(object obj)
		{
			return obj is ObscuredBool && Equals((ObscuredBool)obj);
		}

		public override int GetHashCode()
		{
			return GetDecrypted().GetHashCode();
		}

		public int CompareTo(ObscuredBool other)
		{
			return GetDecrypted().CompareTo(other.GetDecrypted());
		}

		public override string ToString()
		{
			return GetDecrypted().ToString();
		}
	}
}
