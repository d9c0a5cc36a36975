// Stand-in for UnityEngine.Random (engine): seeded anew at each start, as Unity does;
// the GAME_RANDOM_SEED setting fixes the seed, so a run is repeatable.
namespace UnityEngine
{
	public static class Random
	{
		static System.Random _random = new System.Random(int.TryParse(System.Environment.GetEnvironmentVariable("GAME_RANDOM_SEED"), out int seed) ? seed : System.Environment.TickCount);

		public static void InitState(int seed)
		{
			_random = new System.Random(seed);
		}

		public static float value
		{
			get { return (float)_random.NextDouble(); }
		}

		public static int Range(int minInclusive, int maxExclusive)
		{
			return maxExclusive <= minInclusive ? minInclusive : _random.Next(minInclusive, maxExclusive);
		}

		public static float Range(float minInclusive, float maxInclusive)
		{
			return minInclusive + (float)_random.NextDouble() * (maxInclusive - minInclusive);
		}
	}
}
