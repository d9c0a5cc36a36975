namespace App.Battle
{
	/// <summary>
	/// xorshift64 による擬似乱数。同じシードからは同じ系列を返す。
	/// </summary>
	public class Xorshift
	{
		private ulong _state;

		public Xorshift(ulong seed)
		{
			// The state must never be zero, or every later draw stays zero.
			_state = (seed != 0) ? seed : 0x9E3779B97F4A7C15UL;
		}

		public ulong NextULong()
		{
			_state ^= _state << 13;
			_state ^= _state >> 7;
			_state ^= _state << 17;
			return _state;
		}

		/// <summary>
		/// 0以上1未満
		/// </summary>
		public float Value()
		{
			return (NextULong() >> 40) / (float)(1UL << 24);
		}

		/// <summary>
		/// min以上max未満（min >= max のときは min）
		/// </summary>
		public int Next(int min, int max)
		{
			if (max <= min)
			{
				return min;
			}
			ulong range = (ulong)((long)max - min);
			return (int)((long)min + (long)(NextULong() % range));
		}

		public override string ToString()
		{
			return string.Format("Xorshift({0:X16})", _state);
		}
	}
}
