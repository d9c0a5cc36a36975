/*
 * Holds a fixed table of fifty breeder level rows and finds a row by its level number. The rows
 * sit in an array in ascending level order, and a dictionary built from that array maps each level
 * key to its row through the index enum. Select reads only the dictionary and returns null for an
 * unknown level. Static initializers run in textual order, so the array must stay declared above
 * the dictionary, or building the dictionary would read a null array.
 */
using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Breeder levels: the total experience that reaches the next level, the experience of this level's step, and the skill points gained on leaving it.
	/// </summary>
	public class BLvTable
	{
		/// <summary>
		/// Stores the four values as given, with no checks. The properties have private setters and
		/// are set only here, so a row never changes after it is built.
		/// </summary>
		public BLvTable(int level, int totalExp, int nextExp, int skillPoint)
		{
			this.level = level;
			this.totalExp = totalExp;
			this.nextExp = nextExp;
			this.skillPoint = skillPoint;
		}

		/// <summary>
		/// Each nextExp is 100 times its level, and each totalExp is the previous total plus this
		/// row's nextExp: for level 3, 300 + 300 = 600. Level 50 gives 0 skill points, while every
		/// other level gives 1.
		/// </summary>
		static readonly BLvTable[] _recoards = new BLvTable[]
		{
			new BLvTable(1, 100, 100, 1),
			new BLvTable(2, 300, 200, 1),
			new BLvTable(3, 600, 300, 1),
			new BLvTable(4, 1000, 400, 1),
			new BLvTable(5, 1500, 500, 1),
			new BLvTable(6, 2100, 600, 1),
			new BLvTable(7, 2800, 700, 1),
			new BLvTable(8, 3600, 800, 1),
			new BLvTable(9, 4500, 900, 1),
			new BLvTable(10, 5500, 1000, 1),
			new BLvTable(11, 6600, 1100, 1),
			new BLvTable(12, 7800, 1200, 1),
			new BLvTable(13, 9100, 1300, 1),
			new BLvTable(14, 10500, 1400, 1),
			new BLvTable(15, 12000, 1500, 1),
			new BLvTable(16, 13600, 1600, 1),
			new BLvTable(17, 15300, 1700, 1),
			new BLvTable(18, 17100, 1800, 1),
			new BLvTable(19, 19000, 1900, 1),
			new BLvTable(20, 21000, 2000, 1),
			new BLvTable(21, 23100, 2100, 1),
			new BLvTable(22, 25300, 2200, 1),
			new BLvTable(23, 27600, 2300, 1),
			new BLvTable(24, 30000, 2400, 1),
			new BLvTable(25, 32500, 2500, 1),
			new BLvTable(26, 35100, 2600, 1),
			new BLvTable(27, 37800, 2700, 1),
			new BLvTable(28, 40600, 2800, 1),
			new BLvTable(29, 43500, 2900, 1),
			new BLvTable(30, 46500, 3000, 1),
			new BLvTable(31, 49600, 3100, 1),
			new BLvTable(32, 52800, 3200, 1),
			new BLvTable(33, 56100, 3300, 1),
			new BLvTable(34, 59500, 3400, 1),
			new BLvTable(35, 63000, 3500, 1),
			new BLvTable(36, 66600, 3600, 1),
			new BLvTable(37, 70300, 3700, 1),
			new BLvTable(38, 74100, 3800, 1),
			new BLvTable(39, 78000, 3900, 1),
			new BLvTable(40, 82000, 4000, 1),
			new BLvTable(41, 86100, 4100, 1),
			new BLvTable(42, 90300, 4200, 1),
			new BLvTable(43, 94600, 4300, 1),
			new BLvTable(44, 99000, 4400, 1),
			new BLvTable(45, 103500, 4500, 1),
			new BLvTable(46, 108100, 4600, 1),
			new BLvTable(47, 112800, 4700, 1),
			new BLvTable(48, 117600, 4800, 1),
			new BLvTable(49, 122500, 4900, 1),
			new BLvTable(50, 127500, 5000, 0),
		};
		/// <summary>
		/// Returns the array itself, not a copy; the dictionary holds the same row objects.
		/// </summary>
		public static BLvTable[] recoards { get { return _recoards; } }

		public int level { get; private set; }
		public int totalExp { get; private set; }
		public int nextExp { get; private set; }
		public int skillPoint { get; private set; }

		/// <summary>
		/// Takes the last row's level, which is 50. This is the highest level only because the rows
		/// are in ascending order.
		/// </summary>
		public static int maxLevel { get { return _recoards[_recoards.Length - 1].level; } }

		/// <summary>
		/// Each member _k has the value k, the array index of level k + 1.
		/// </summary>
		enum RIDX
		{
			_0 = 0,
			_1 = 1,
			_2 = 2,
			_3 = 3,
			_4 = 4,
			_5 = 5,
			_6 = 6,
			_7 = 7,
			_8 = 8,
			_9 = 9,
			_10 = 10,
			_11 = 11,
			_12 = 12,
			_13 = 13,
			_14 = 14,
			_15 = 15,
			_16 = 16,
			_17 = 17,
			_18 = 18,
			_19 = 19,
			_20 = 20,
			_21 = 21,
			_22 = 22,
			_23 = 23,
			_24 = 24,
			_25 = 25,
			_26 = 26,
			_27 = 27,
			_28 = 28,
			_29 = 29,
			_30 = 30,
			_31 = 31,
			_32 = 32,
			_33 = 33,
			_34 = 34,
			_35 = 35,
			_36 = 36,
			_37 = 37,
			_38 = 38,
			_39 = 39,
			_40 = 40,
			_41 = 41,
			_42 = 42,
			_43 = 43,
			_44 = 44,
			_45 = 45,
			_46 = 46,
			_47 = 47,
			_48 = 48,
			_49 = 49,
		}
		/// <summary>
		/// Each key n points to RIDX._(n-1), so key 10 gives _recoards[9], the level 10 row with
		/// totalExp 5500. A new row needs an array entry, an enum member and a key here, or Select
		/// will not find it.
		/// </summary>
		static readonly Dictionary<int, BLvTable> _keymap = new Dictionary<int, BLvTable>()
		{
			{ 1, _recoards[(int)RIDX._0] },
			{ 2, _recoards[(int)RIDX._1] },
			{ 3, _recoards[(int)RIDX._2] },
			{ 4, _recoards[(int)RIDX._3] },
			{ 5, _recoards[(int)RIDX._4] },
			{ 6, _recoards[(int)RIDX._5] },
			{ 7, _recoards[(int)RIDX._6] },
			{ 8, _recoards[(int)RIDX._7] },
			{ 9, _recoards[(int)RIDX._8] },
			{ 10, _recoards[(int)RIDX._9] },
			{ 11, _recoards[(int)RIDX._10] },
			{ 12, _recoards[(int)RIDX._11] },
			{ 13, _recoards[(int)RIDX._12] },
			{ 14, _recoards[(int)RIDX._13] },
			{ 15, _recoards[(int)RIDX._14] },
			{ 16, _recoards[(int)RIDX._15] },
			{ 17, _recoards[(int)RIDX._16] },
			{ 18, _recoards[(int)RIDX._17] },
			{ 19, _recoards[(int)RIDX._18] },
			{ 20, _recoards[(int)RIDX._19] },
			{ 21, _recoards[(int)RIDX._20] },
			{ 22, _recoards[(int)RIDX._21] },
			{ 23, _recoards[(int)RIDX._22] },
			{ 24, _recoards[(int)RIDX._23] },
			{ 25, _recoards[(int)RIDX._24] },
			{ 26, _recoards[(int)RIDX._25] },
			{ 27, _recoards[(int)RIDX._26] },
			{ 28, _recoards[(int)RIDX._27] },
			{ 29, _recoards[(int)RIDX._28] },
			{ 30, _recoards[(int)RIDX._29] },
			{ 31, _recoards[(int)RIDX._30] },
			{ 32, _recoards[(int)RIDX._31] },
			{ 33, _recoards[(int)RIDX._32] },
			{ 34, _recoards[(int)RIDX._33] },
			{ 35, _recoards[(int)RIDX._34] },
			{ 36, _recoards[(int)RIDX._35] },
			{ 37, _recoards[(int)RIDX._36] },
			{ 38, _recoards[(int)RIDX._37] },
			{ 39, _recoards[(int)RIDX._38] },
			{ 40, _recoards[(int)RIDX._39] },
			{ 41, _recoards[(int)RIDX._40] },
			{ 42, _recoards[(int)RIDX._41] },
			{ 43, _recoards[(int)RIDX._42] },
			{ 44, _recoards[(int)RIDX._43] },
			{ 45, _recoards[(int)RIDX._44] },
			{ 46, _recoards[(int)RIDX._45] },
			{ 47, _recoards[(int)RIDX._46] },
			{ 48, _recoards[(int)RIDX._47] },
			{ 49, _recoards[(int)RIDX._48] },
			{ 50, _recoards[(int)RIDX._49] },
		};
		/// <summary>
		/// Looks the level up in the dictionary, not by array index, so a level outside 1 to 50
		/// cannot throw here.
		/// </summary>
		public static BLvTable Select(int level)
		{
			BLvTable ret;
			if (_keymap.TryGetValue(level, out ret))
				return ret;
			// Levels 0, 51 and negative numbers end here, so callers must check for null.
			return null;
		}
	}
}
