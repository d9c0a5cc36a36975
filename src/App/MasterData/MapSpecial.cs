/*
 * Keeps a fixed table of map special rows, each tying a map level and an integer draw weight to a
 * Special. It serves two lookups. Select(id) goes through a dictionary that is ready once the type
 * initializes. Select(int level) returns the LevelSet groups that Preprocess builds by scanning
 * the table. Preprocess must run before any level lookup returns rows. Before that, and for a
 * level with no rows, the level lookup returns an empty set with totalRatio 0, while an unknown id
 * returns null.
 */
using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Specials learned on a special map, by map level and draw ratio.
	/// </summary>
	public class MapSpecial
	{
		/// <summary>
		/// Maps a level number to its group of rows. It stays empty until Preprocess fills it, and
		/// Preprocess clears it before each rebuild, so repeated calls replace the groups instead
		/// of failing on a duplicate key.
		/// </summary>
		static readonly Dictionary<int, LevelSet> _levelSets = new Dictionary<int, LevelSet>();

		/// <summary>
		/// Assigns each column without validation. value supplies this row's _keymap key, level
		/// decides which group the row joins (0 or below joins none), and ratio is its weight in
		/// that group.
		/// </summary>
		public MapSpecial(global::App.MasterEnum.MapSpecial id, int value, int level, int ratio, global::App.MasterEnum.Special special)
		{
			this.id = id;
			this.value = value;
			this.level = level;
			this.ratio = ratio;
			this.special = special;
		}

		/// <summary>
		/// After the level-0 row at index 0 come 21 rows at level 1, 30 at level 2 and 21 at level
		/// 3, each with ratio 1, 73 rows in all. _keymap reaches rows by position, so inserting or
		/// reordering rows shifts what every later key points at. The array must stay declared
		/// above _keymap: static initializers run in textual order, and _keymap reads this array as
		/// it is built.
		/// </summary>
		static readonly MapSpecial[] _recoards = new MapSpecial[]
		{
			new MapSpecial(global::App.MasterEnum.MapSpecial.None, 0, 0, 0, global::App.MasterEnum.Special.None),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1001, 1001, 1, 1, global::App.MasterEnum.Special.Special_0021),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1002, 1002, 1, 1, global::App.MasterEnum.Special.Special_0031),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1003, 1003, 1, 1, global::App.MasterEnum.Special.Special_0041),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1004, 1004, 1, 1, global::App.MasterEnum.Special.Special_0051),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1005, 1005, 1, 1, global::App.MasterEnum.Special.Special_0061),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1006, 1006, 1, 1, global::App.MasterEnum.Special.Special_0071),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1007, 1007, 1, 1, global::App.MasterEnum.Special.Special_0081),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1008, 1008, 1, 1, global::App.MasterEnum.Special.Special_0091),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1009, 1009, 1, 1, global::App.MasterEnum.Special.Special_0101),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1010, 1010, 1, 1, global::App.MasterEnum.Special.Special_0111),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1011, 1011, 1, 1, global::App.MasterEnum.Special.Special_0121),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1012, 1012, 1, 1, global::App.MasterEnum.Special.Special_0131),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1013, 1013, 1, 1, global::App.MasterEnum.Special.Special_0141),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1014, 1014, 1, 1, global::App.MasterEnum.Special.Special_0151),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1015, 1015, 1, 1, global::App.MasterEnum.Special.Special_0161),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1016, 1016, 1, 1, global::App.MasterEnum.Special.Special_0171),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1017, 1017, 1, 1, global::App.MasterEnum.Special.Special_0181),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1018, 1018, 1, 1, global::App.MasterEnum.Special.Special_0191),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1019, 1019, 1, 1, global::App.MasterEnum.Special.Special_0201),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1020, 1020, 1, 1, global::App.MasterEnum.Special.Special_0211),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_1021, 1021, 1, 1, global::App.MasterEnum.Special.Special_0221),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2001, 2001, 2, 1, global::App.MasterEnum.Special.Special_0232),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2002, 2002, 2, 1, global::App.MasterEnum.Special.Special_0242),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2003, 2003, 2, 1, global::App.MasterEnum.Special.Special_0252),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2004, 2004, 2, 1, global::App.MasterEnum.Special.Special_0262),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2005, 2005, 2, 1, global::App.MasterEnum.Special.Special_0272),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2006, 2006, 2, 1, global::App.MasterEnum.Special.Special_0282),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2007, 2007, 2, 1, global::App.MasterEnum.Special.Special_0292),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2008, 2008, 2, 1, global::App.MasterEnum.Special.Special_0302),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2009, 2009, 2, 1, global::App.MasterEnum.Special.Special_0312),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2010, 2010, 2, 1, global::App.MasterEnum.Special.Special_0322),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2011, 2011, 2, 1, global::App.MasterEnum.Special.Special_0332),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2012, 2012, 2, 1, global::App.MasterEnum.Special.Special_0342),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2013, 2013, 2, 1, global::App.MasterEnum.Special.Special_0352),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2014, 2014, 2, 1, global::App.MasterEnum.Special.Special_0362),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2015, 2015, 2, 1, global::App.MasterEnum.Special.Special_0372),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2016, 2016, 2, 1, global::App.MasterEnum.Special.Special_0382),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2017, 2017, 2, 1, global::App.MasterEnum.Special.Special_0392),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2018, 2018, 2, 1, global::App.MasterEnum.Special.Special_0402),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2019, 2019, 2, 1, global::App.MasterEnum.Special.Special_0412),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2020, 2020, 2, 1, global::App.MasterEnum.Special.Special_0422),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2021, 2021, 2, 1, global::App.MasterEnum.Special.Special_0432),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2022, 2022, 2, 1, global::App.MasterEnum.Special.Special_0442),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2023, 2023, 2, 1, global::App.MasterEnum.Special.Special_0452),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2024, 2024, 2, 1, global::App.MasterEnum.Special.Special_0462),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2025, 2025, 2, 1, global::App.MasterEnum.Special.Special_0472),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2026, 2026, 2, 1, global::App.MasterEnum.Special.Special_0482),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2027, 2027, 2, 1, global::App.MasterEnum.Special.Special_0492),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2028, 2028, 2, 1, global::App.MasterEnum.Special.Special_0502),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2029, 2029, 2, 1, global::App.MasterEnum.Special.Special_0512),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_2030, 2030, 2, 1, global::App.MasterEnum.Special.Special_0522),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3001, 3001, 3, 1, global::App.MasterEnum.Special.Special_0533),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3002, 3002, 3, 1, global::App.MasterEnum.Special.Special_0543),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3003, 3003, 3, 1, global::App.MasterEnum.Special.Special_0553),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3004, 3004, 3, 1, global::App.MasterEnum.Special.Special_0563),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3005, 3005, 3, 1, global::App.MasterEnum.Special.Special_0573),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3006, 3006, 3, 1, global::App.MasterEnum.Special.Special_0583),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3007, 3007, 3, 1, global::App.MasterEnum.Special.Special_0593),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3008, 3008, 3, 1, global::App.MasterEnum.Special.Special_0603),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3009, 3009, 3, 1, global::App.MasterEnum.Special.Special_0613),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3010, 3010, 3, 1, global::App.MasterEnum.Special.Special_0623),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3011, 3011, 3, 1, global::App.MasterEnum.Special.Special_0633),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3012, 3012, 3, 1, global::App.MasterEnum.Special.Special_0643),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3013, 3013, 3, 1, global::App.MasterEnum.Special.Special_0653),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3014, 3014, 3, 1, global::App.MasterEnum.Special.Special_0663),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3015, 3015, 3, 1, global::App.MasterEnum.Special.Special_0673),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3016, 3016, 3, 1, global::App.MasterEnum.Special.Special_0683),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3017, 3017, 3, 1, global::App.MasterEnum.Special.Special_0013),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3018, 3018, 3, 1, global::App.MasterEnum.Special.Special_0023),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3019, 3019, 3, 1, global::App.MasterEnum.Special.Special_0033),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3020, 3020, 3, 1, global::App.MasterEnum.Special.Special_0043),
			new MapSpecial(global::App.MasterEnum.MapSpecial.MapSpecial_3021, 3021, 3, 1, global::App.MasterEnum.Special.Special_0053),
		};
		/// <summary>
		/// Exposes the backing array itself, not a copy; it is the instance that _keymap was built
		/// from and that Preprocess scans.
		/// </summary>
		public static MapSpecial[] recoards { get { return _recoards; } }

		/// <summary>
		/// Select(id) matches this row only when the id's integer value equals one of the _keymap
		/// keys, which are written from the value column.
		/// </summary>
		public global::App.MasterEnum.MapSpecial id { get; private set; }
		public int value { get; private set; }
		public int level { get; private set; }
		/// <summary>
		/// Weight of the row inside its level's LevelSet. Each row above level 0 has 1, so at level
		/// 2 each of the 30 rows is one part in a totalRatio of 30.
		/// </summary>
		public int ratio { get; private set; }
		/// <summary>
		/// The Special this row yields; the level-0 row carries Special.None.
		/// </summary>
		public global::App.MasterEnum.Special special { get; private set; }

		/// <summary>
		/// Names for array positions, each member equal to its own index, used only to index
		/// _recoards while _keymap is built. The last member, 72, is the index of the last row;
		/// adding a row needs a new member and a matching _keymap entry, or the row cannot be found
		/// by id.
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
			_50 = 50,
			_51 = 51,
			_52 = 52,
			_53 = 53,
			_54 = 54,
			_55 = 55,
			_56 = 56,
			_57 = 57,
			_58 = 58,
			_59 = 59,
			_60 = 60,
			_61 = 61,
			_62 = 62,
			_63 = 63,
			_64 = 64,
			_65 = 65,
			_66 = 66,
			_67 = 67,
			_68 = 68,
			_69 = 69,
			_70 = 70,
			_71 = 71,
			_72 = 72,
		}
		/// <summary>
		/// Key-to-row map built once during type initialization; for example, 2001 maps to index
		/// 22, the first level-2 row, right after the 21 level-1 rows. Each pair goes through
		/// Dictionary.Add, so a repeated key or an index past the array end makes the type fail to
		/// initialize.
		/// </summary>
		static readonly Dictionary<int, MapSpecial> _keymap = new Dictionary<int, MapSpecial>()
		{
			{ 0, _recoards[(int)RIDX._0] },
			{ 1001, _recoards[(int)RIDX._1] },
			{ 1002, _recoards[(int)RIDX._2] },
			{ 1003, _recoards[(int)RIDX._3] },
			{ 1004, _recoards[(int)RIDX._4] },
			{ 1005, _recoards[(int)RIDX._5] },
			{ 1006, _recoards[(int)RIDX._6] },
			{ 1007, _recoards[(int)RIDX._7] },
			{ 1008, _recoards[(int)RIDX._8] },
			{ 1009, _recoards[(int)RIDX._9] },
			{ 1010, _recoards[(int)RIDX._10] },
			{ 1011, _recoards[(int)RIDX._11] },
			{ 1012, _recoards[(int)RIDX._12] },
			{ 1013, _recoards[(int)RIDX._13] },
			{ 1014, _recoards[(int)RIDX._14] },
			{ 1015, _recoards[(int)RIDX._15] },
			{ 1016, _recoards[(int)RIDX._16] },
			{ 1017, _recoards[(int)RIDX._17] },
			{ 1018, _recoards[(int)RIDX._18] },
			{ 1019, _recoards[(int)RIDX._19] },
			{ 1020, _recoards[(int)RIDX._20] },
			{ 1021, _recoards[(int)RIDX._21] },
			{ 2001, _recoards[(int)RIDX._22] },
			{ 2002, _recoards[(int)RIDX._23] },
			{ 2003, _recoards[(int)RIDX._24] },
			{ 2004, _recoards[(int)RIDX._25] },
			{ 2005, _recoards[(int)RIDX._26] },
			{ 2006, _recoards[(int)RIDX._27] },
			{ 2007, _recoards[(int)RIDX._28] },
			{ 2008, _recoards[(int)RIDX._29] },
			{ 2009, _recoards[(int)RIDX._30] },
			{ 2010, _recoards[(int)RIDX._31] },
			{ 2011, _recoards[(int)RIDX._32] },
			{ 2012, _recoards[(int)RIDX._33] },
			{ 2013, _recoards[(int)RIDX._34] },
			{ 2014, _recoards[(int)RIDX._35] },
			{ 2015, _recoards[(int)RIDX._36] },
			{ 2016, _recoards[(int)RIDX._37] },
			{ 2017, _recoards[(int)RIDX._38] },
			{ 2018, _recoards[(int)RIDX._39] },
			{ 2019, _recoards[(int)RIDX._40] },
			{ 2020, _recoards[(int)RIDX._41] },
			{ 2021, _recoards[(int)RIDX._42] },
			{ 2022, _recoards[(int)RIDX._43] },
			{ 2023, _recoards[(int)RIDX._44] },
			{ 2024, _recoards[(int)RIDX._45] },
			{ 2025, _recoards[(int)RIDX._46] },
			{ 2026, _recoards[(int)RIDX._47] },
			{ 2027, _recoards[(int)RIDX._48] },
			{ 2028, _recoards[(int)RIDX._49] },
			{ 2029, _recoards[(int)RIDX._50] },
			{ 2030, _recoards[(int)RIDX._51] },
			{ 3001, _recoards[(int)RIDX._52] },
			{ 3002, _recoards[(int)RIDX._53] },
			{ 3003, _recoards[(int)RIDX._54] },
			{ 3004, _recoards[(int)RIDX._55] },
			{ 3005, _recoards[(int)RIDX._56] },
			{ 3006, _recoards[(int)RIDX._57] },
			{ 3007, _recoards[(int)RIDX._58] },
			{ 3008, _recoards[(int)RIDX._59] },
			{ 3009, _recoards[(int)RIDX._60] },
			{ 3010, _recoards[(int)RIDX._61] },
			{ 3011, _recoards[(int)RIDX._62] },
			{ 3012, _recoards[(int)RIDX._63] },
			{ 3013, _recoards[(int)RIDX._64] },
			{ 3014, _recoards[(int)RIDX._65] },
			{ 3015, _recoards[(int)RIDX._66] },
			{ 3016, _recoards[(int)RIDX._67] },
			{ 3017, _recoards[(int)RIDX._68] },
			{ 3018, _recoards[(int)RIDX._69] },
			{ 3019, _recoards[(int)RIDX._70] },
			{ 3020, _recoards[(int)RIDX._71] },
			{ 3021, _recoards[(int)RIDX._72] },
		};
		/// <summary>
		/// Works without Preprocess, because _keymap is complete as soon as the type is
		/// initialized.
		/// </summary>
		public static MapSpecial Select(global::App.MasterEnum.MapSpecial id)
		{
			MapSpecial ret;
			// The enum is cast to int because the keys are plain numbers.
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			// null marks an id with no row; nothing is thrown, so callers check before use.
			return null;
		}

		/// <summary>
		/// Groups rows by level into _levelSets. One pass over _recoards in array order skips rows
		/// whose level is 0 or below and appends each other row to its level's list. A LevelSet is
		/// then made from each list. With the table above this yields three groups: level 1 with 21
		/// rows and totalRatio 21, level 2 with 30 and 30, and level 3 with 21 and 21.
		/// </summary>
		public static void Preprocess()
		{
			// Without this clear, a second call would throw from _levelSets.Add on the first level
			// already present.
			_levelSets.Clear();
			// Temporary lists keyed by level. Each list is created the first time its level
			// appears, so rows inside a group keep their order from _recoards.
			var lists = new Dictionary<int, List<MapSpecial>>();
			for (int i = 0; i < _recoards.Length; ++i)
			{
				// Leaves out the level-0 row, so no group exists for level 0.
				if (_recoards[i].level <= 0) continue;
				List<MapSpecial> list;
				if (!lists.TryGetValue(_recoards[i].level, out list))
				{
					list = new List<MapSpecial>();
					lists.Add(_recoards[i].level, list);
				}
				list.Add(_recoards[i]);
			}
			foreach (var kv in lists)
			{
				// ToArray gives each LevelSet a new array, separate from the temporary list.
				_levelSets.Add(kv.Key, new LevelSet(kv.Value.ToArray()));
			}
		}

		/// <summary>
		/// The records of one map level with their draw rates.
		/// </summary>
		public class LevelSet
		{
			/// <summary>
			/// Rows of one level in _recoards order; the constructor keeps the array it is given
			/// rather than copying it.
			/// </summary>
			public MapSpecial[] records { get; private set; }
			/// <summary>
			/// Parallel to records: rates[i] holds records[i].ratio.
			/// </summary>
			public int[] rates { get; private set; }
			/// <summary>
			/// Total of all ratios in the set, for example 30 for the level-2 group; an empty set
			/// has 0.
			/// </summary>
			public int totalRatio { get; private set; }

			/// <summary>
			/// Builds rates and totalRatio in a single loop, with totalRatio starting from the int
			/// default 0. An empty array leaves both empty or 0; a null array throws when
			/// records.Length is read.
			/// </summary>
			public LevelSet(MapSpecial[] records)
			{
				this.records = records;
				rates = new int[records.Length];
				for (int i = 0; i < records.Length; ++i)
				{
					rates[i] = records[i].ratio;
					totalRatio += records[i].ratio;
				}
			}
		}

		/// <summary>
		/// The records of a map level, or an empty set for a level without records.
		/// </summary>
		public static LevelSet Select(int level)
		{
			// Passing an int, including the literal 0, binds to this overload rather than
			// Select(id).
			LevelSet ret;
			if (_levelSets.TryGetValue(level, out ret))
				return ret;
			// A level without a group, including every level before Preprocess has run, gets a new
			// empty LevelSet on each call instead of null; its totalRatio is 0, which callers
			// drawing a weighted pick have to allow for.
			return new LevelSet(new MapSpecial[0]);
		}
	}
}
