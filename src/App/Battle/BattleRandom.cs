/*
 * Wraps one static Xorshift generator that all battle rolls share, so a battle's random values
 * follow a single seeded sequence. Initialize must run before value or either Range overload is
 * used. When logging is on, each call writes its result, the generator and the caller's stack
 * frame to the Unity log.
 */
using System.Diagnostics;


namespace App.Battle {

	public class BattleRandom {

		static Xorshift _rnd;

		static int _ID = 0;

		static bool _log;

		public BattleRandom()
		{
		}

		public static void Initialize(int seed, int ID, bool log)
		{
			_rnd = new Xorshift((ulong)seed);
			_log = log;
		}

		/// <summary>
		/// バトル乱数0～1未満
		/// </summary>
		public static float value
		{
			get
			{
				var v = _rnd.Value();

				if(_log) {
					var stackTrace = new StackTrace(true);
					// Frame 1 is the method that read this property, so the log points at the code
					// that used the roll.
					var stackFrame = stackTrace.GetFrame(1);
					
					UnityEngine.Debug.LogFormat("## BattleRandom{0}.value = {1} ... {2}\n--- {3}", _ID, v, _rnd, stackFrame);
				}

				return v;
			}
		}
		

		/// <summary>
		/// バトル乱数int min～max
		/// </summary>
		public static int Range(int min, int max)
		{
			var v = _rnd.Next(min, max);
			
			if(_log) {
				var stackTrace = new StackTrace(true);
				var stackFrame = stackTrace.GetFrame(1);

				UnityEngine.Debug.LogFormat("## BattleRandom{0}.Range({1}, {2}) = {3} ... {4}\n--- {5}", _ID, min, max, v, _rnd, stackFrame);
			}
			
			return v;
		}

		/// <summary>
		/// バトル乱数float min～max
		/// </summary>
		public static float Range(float min, float max)
		{
			// Scales the generator's 0-to-1 value into the span: for min 2, max 6 and a draw of
			// 0.25, the result is 4 * 0.25 + 2 = 3.
			var v = (max - min) * _rnd.Value() + min;
			
			if(_log) {
				var stackTrace = new StackTrace(true);
				var stackFrame = stackTrace.GetFrame(1);

				UnityEngine.Debug.LogFormat("## BattleRandom{0}.Range({1}, {2}) = {3} ... {4}\n--- {5}", _ID, min, max, v, _rnd, stackFrame);
			}
			
			return v;
		}
	}

}
