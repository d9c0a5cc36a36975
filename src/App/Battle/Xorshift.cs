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
			// The seed is spread over all bits (splitmix64) so that small seeds do not start with
			// small draws; the state must never be zero, or every later draw stays zero.
			ulong z = seed + 0x9E3779B97F4A7C15UL;
			z = (z ^ (z >> 30)) * 0xBF58476D1CE4E5B9UL;
			z = (z ^ (z >> 27)) * 0x94D049BB133111EBUL;
			z ^= z >> 31;
			_state = (z != 0) ? z : 0x9E3779B97F4A7C15UL;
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
