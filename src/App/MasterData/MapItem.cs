/*
 * Keeps a fixed table of map item rows and offers two lookups over it. Select(id) finds one row
 * through a dictionary that is built when the type initializes, so it needs no setup. Select(int
 * level) returns the rows of one map level, grouped into a LevelSet together with their integer
 * draw weights. Those groups exist only after Preprocess has run. Until then, and for any level
 * that has no rows, that overload returns an empty set whose totalRatio is 0. The row at index 0
 * has level 0 and never joins a level group.
 */
using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Items found on a cave map, by map level and draw ratio.
	/// </summary>
	public class MapItem
	{
		/// <summary>
		/// Maps a level number to its LevelSet and starts empty; only Preprocess fills it, so
		/// Select(int level) finds nothing before that call.
		/// </summary>
		static readonly Dictionary<int, LevelSet> _levelSets = new Dictionary<int, LevelSet>();

		/// <summary>
		/// Stores the five columns as given, with no checks. value is the number _keymap is keyed
		/// by, level chooses the LevelSet group (a level of 0 or below joins none), and ratio
		/// becomes this row's weight in that group's totalRatio.
		/// </summary>
		public MapItem(global::App.MasterEnum.MapItem id, int value, int level, int ratio, global::App.MasterEnum.Item item)
		{
			this.id = id;
			this.value = value;
			this.level = level;
			this.ratio = ratio;
			this.item = item;
		}

		/// <summary>
		/// Rows come in blocks by level after the level-0 row at index 0: 20 rows at level 1, 21 at
		/// level 2 and 27 at level 3, each with ratio 1. Positions matter because _keymap reaches
		/// rows by index. This array must also be declared above _keymap, because static field
		/// initializers run in textual order and _keymap would otherwise index a null array. The
		/// same item can sit in several levels, as Item_0012 does under both 1001 and 2012.
		/// </summary>
		static readonly MapItem[] _recoards = new MapItem[]
		{
			new MapItem(global::App.MasterEnum.MapItem.None, 0, 0, 0, global::App.MasterEnum.Item.None),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1001, 1001, 1, 1, global::App.MasterEnum.Item.Item_0012),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1002, 1002, 1, 1, global::App.MasterEnum.Item.Item_0013),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1003, 1003, 1, 1, global::App.MasterEnum.Item.Item_0021),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1004, 1004, 1, 1, global::App.MasterEnum.Item.Item_0022),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1005, 1005, 1, 1, global::App.MasterEnum.Item.Item_0023),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1006, 1006, 1, 1, global::App.MasterEnum.Item.Item_0031),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1007, 1007, 1, 1, global::App.MasterEnum.Item.Item_0032),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1008, 1008, 1, 1, global::App.MasterEnum.Item.Item_0033),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1009, 1009, 1, 1, global::App.MasterEnum.Item.Item_0041),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1010, 1010, 1, 1, global::App.MasterEnum.Item.Item_0042),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1011, 1011, 1, 1, global::App.MasterEnum.Item.Item_0043),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1012, 1012, 1, 1, global::App.MasterEnum.Item.Item_0051),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1013, 1013, 1, 1, global::App.MasterEnum.Item.Item_0052),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1014, 1014, 1, 1, global::App.MasterEnum.Item.Item_0053),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1015, 1015, 1, 1, global::App.MasterEnum.Item.Item_0061),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1016, 1016, 1, 1, global::App.MasterEnum.Item.Item_0062),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1017, 1017, 1, 1, global::App.MasterEnum.Item.Item_0063),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1018, 1018, 1, 1, global::App.MasterEnum.Item.Item_0071),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1019, 1019, 1, 1, global::App.MasterEnum.Item.Item_0072),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1020, 1020, 1, 1, global::App.MasterEnum.Item.Item_0073),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2001, 2001, 2, 1, global::App.MasterEnum.Item.Item_0081),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2002, 2002, 2, 1, global::App.MasterEnum.Item.Item_0082),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2003, 2003, 2, 1, global::App.MasterEnum.Item.Item_0091),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2004, 2004, 2, 1, global::App.MasterEnum.Item.Item_0101),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2005, 2005, 2, 1, global::App.MasterEnum.Item.Item_0111),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2006, 2006, 2, 1, global::App.MasterEnum.Item.Item_0112),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2007, 2007, 2, 1, global::App.MasterEnum.Item.Item_0121),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2008, 2008, 2, 1, global::App.MasterEnum.Item.Item_0122),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2009, 2009, 2, 1, global::App.MasterEnum.Item.Item_0131),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2010, 2010, 2, 1, global::App.MasterEnum.Item.Item_0132),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2011, 2011, 2, 1, global::App.MasterEnum.Item.Item_0011),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2012, 2012, 2, 1, global::App.MasterEnum.Item.Item_0012),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2013, 2013, 2, 1, global::App.MasterEnum.Item.Item_0013),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2014, 2014, 2, 1, global::App.MasterEnum.Item.Item_0021),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2015, 2015, 2, 1, global::App.MasterEnum.Item.Item_0022),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2016, 2016, 2, 1, global::App.MasterEnum.Item.Item_0023),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2017, 2017, 2, 1, global::App.MasterEnum.Item.Item_0031),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2018, 2018, 2, 1, global::App.MasterEnum.Item.Item_0032),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2019, 2019, 2, 1, global::App.MasterEnum.Item.Item_0033),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2020, 2020, 2, 1, global::App.MasterEnum.Item.Item_0041),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2021, 2021, 2, 1, global::App.MasterEnum.Item.Item_0042),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3001, 3001, 3, 1, global::App.MasterEnum.Item.Item_0043),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3002, 3002, 3, 1, global::App.MasterEnum.Item.Item_0051),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3003, 3003, 3, 1, global::App.MasterEnum.Item.Item_0052),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3004, 3004, 3, 1, global::App.MasterEnum.Item.Item_0053),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3005, 3005, 3, 1, global::App.MasterEnum.Item.Item_0061),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3006, 3006, 3, 1, global::App.MasterEnum.Item.Item_0062),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3007, 3007, 3, 1, global::App.MasterEnum.Item.Item_0063),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3008, 3008, 3, 1, global::App.MasterEnum.Item.Item_0071),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3009, 3009, 3, 1, global::App.MasterEnum.Item.Item_0072),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3010, 3010, 3, 1, global::App.MasterEnum.Item.Item_0073),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3011, 3011, 3, 1, global::App.MasterEnum.Item.Item_0081),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3012, 3012, 3, 1, global::App.MasterEnum.Item.Item_0082),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3013, 3013, 3, 1, global::App.MasterEnum.Item.Item_0091),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3014, 3014, 3, 1, global::App.MasterEnum.Item.Item_0101),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3015, 3015, 3, 1, global::App.MasterEnum.Item.Item_0111),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3016, 3016, 3, 1, global::App.MasterEnum.Item.Item_0112),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3017, 3017, 3, 1, global::App.MasterEnum.Item.Item_0121),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3018, 3018, 3, 1, global::App.MasterEnum.Item.Item_0122),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3019, 3019, 3, 1, global::App.MasterEnum.Item.Item_0131),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3020, 3020, 3, 1, global::App.MasterEnum.Item.Item_0132),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3021, 3021, 3, 1, global::App.MasterEnum.Item.Item_0011),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3022, 3022, 3, 1, global::App.MasterEnum.Item.Item_0012),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3023, 3023, 3, 1, global::App.MasterEnum.Item.Item_0013),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3024, 3024, 3, 1, global::App.MasterEnum.Item.Item_0021),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3025, 3025, 3, 1, global::App.MasterEnum.Item.Item_0022),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3026, 3026, 3, 1, global::App.MasterEnum.Item.Item_0023),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3027, 3027, 3, 1, global::App.MasterEnum.Item.Item_0031),
		};
		/// <summary>
		/// Returns the backing array itself, the same instance that _keymap was built from and that
		/// Preprocess walks, so replacing an element through it changes what later Preprocess calls
		/// group.
		/// </summary>
		public static MapItem[] recoards { get { return _recoards; } }

		/// <summary>
		/// Select(id) finds this row only when the id's integer value equals a _keymap key, and
		/// those keys are written from each row's value column.
		/// </summary>
		public global::App.MasterEnum.MapItem id { get; private set; }
		public int value { get; private set; }
		public int level { get; private set; }
		/// <summary>
		/// Weight of the row inside its level. LevelSet copies it into rates and adds it to
		/// totalRatio. Every row above level 0 has 1, so the rows of a level weigh the same.
		/// </summary>
		public int ratio { get; private set; }
		public global::App.MasterEnum.Item item { get; private set; }

		/// <summary>
		/// Named positions into _recoards; each member equals its own index, so { 1001,
		/// _recoards[(int)RIDX._1] } points at the second row. If rows are added or reordered,
		/// these members and the _keymap entries have to move with them, or keys land on the wrong
		/// rows or past the end of the array.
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
		}
		/// <summary>
		/// Maps each row's value to the row at the matching position, built once during type
		/// initialization. The collection initializer adds each pair with Dictionary.Add, which
		/// throws on a repeated key, so a duplicate here would make the whole type fail to
		/// initialize. Key 0 reaches the level-0 row.
		/// </summary>
		static readonly Dictionary<int, MapItem> _keymap = new Dictionary<int, MapItem>()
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
			{ 2001, _recoards[(int)RIDX._21] },
			{ 2002, _recoards[(int)RIDX._22] },
			{ 2003, _recoards[(int)RIDX._23] },
			{ 2004, _recoards[(int)RIDX._24] },
			{ 2005, _recoards[(int)RIDX._25] },
			{ 2006, _recoards[(int)RIDX._26] },
			{ 2007, _recoards[(int)RIDX._27] },
			{ 2008, _recoards[(int)RIDX._28] },
			{ 2009, _recoards[(int)RIDX._29] },
			{ 2010, _recoards[(int)RIDX._30] },
			{ 2011, _recoards[(int)RIDX._31] },
			{ 2012, _recoards[(int)RIDX._32] },
			{ 2013, _recoards[(int)RIDX._33] },
			{ 2014, _recoards[(int)RIDX._34] },
			{ 2015, _recoards[(int)RIDX._35] },
			{ 2016, _recoards[(int)RIDX._36] },
			{ 2017, _recoards[(int)RIDX._37] },
			{ 2018, _recoards[(int)RIDX._38] },
			{ 2019, _recoards[(int)RIDX._39] },
			{ 2020, _recoards[(int)RIDX._40] },
			{ 2021, _recoards[(int)RIDX._41] },
			{ 3001, _recoards[(int)RIDX._42] },
			{ 3002, _recoards[(int)RIDX._43] },
			{ 3003, _recoards[(int)RIDX._44] },
			{ 3004, _recoards[(int)RIDX._45] },
			{ 3005, _recoards[(int)RIDX._46] },
			{ 3006, _recoards[(int)RIDX._47] },
			{ 3007, _recoards[(int)RIDX._48] },
			{ 3008, _recoards[(int)RIDX._49] },
			{ 3009, _recoards[(int)RIDX._50] },
			{ 3010, _recoards[(int)RIDX._51] },
			{ 3011, _recoards[(int)RIDX._52] },
			{ 3012, _recoards[(int)RIDX._53] },
			{ 3013, _recoards[(int)RIDX._54] },
			{ 3014, _recoards[(int)RIDX._55] },
			{ 3015, _recoards[(int)RIDX._56] },
			{ 3016, _recoards[(int)RIDX._57] },
			{ 3017, _recoards[(int)RIDX._58] },
			{ 3018, _recoards[(int)RIDX._59] },
			{ 3019, _recoards[(int)RIDX._60] },
			{ 3020, _recoards[(int)RIDX._61] },
			{ 3021, _recoards[(int)RIDX._62] },
			{ 3022, _recoards[(int)RIDX._63] },
			{ 3023, _recoards[(int)RIDX._64] },
			{ 3024, _recoards[(int)RIDX._65] },
			{ 3025, _recoards[(int)RIDX._66] },
			{ 3026, _recoards[(int)RIDX._67] },
			{ 3027, _recoards[(int)RIDX._68] },
		};
		public static MapItem Select(global::App.MasterEnum.MapItem id)
		{
			MapItem ret;
			// The enum is cast to int because the dictionary is keyed by plain numbers.
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			// An id whose integer value is not a key yields null rather than throwing, so callers
			// check the result before reading its fields.
			return null;
		}

		/// <summary>
		/// Rebuilds _levelSets from _recoards. It walks the rows in array order, skips any row
		/// whose level is 0 or below, and collects the rest into one list per level. Each list then
		/// becomes a LevelSet. With the rows above, level 1 gets 20 rows, level 2 gets 21 and level
		/// 3 gets 27. Because every ratio is 1, their totalRatio values are 20, 21 and 27.
		/// </summary>
		public static void Preprocess()
		{
			// Clearing first lets Preprocess run more than once; without it, a second run's Add
			// calls would throw on levels already present.
			_levelSets.Clear();
			// A list is created the first time a level is met, so rows keep their array order
			// within each level.
			var lists = new Dictionary<int, List<MapItem>>();
			for (int i = 0; i < _recoards.Length; ++i)
			{
				// Keeps the level-0 row out of every group, so Select(0) finds no group and
				// returns an empty set.
				if (_recoards[i].level <= 0) continue;
				List<MapItem> list;
				if (!lists.TryGetValue(_recoards[i].level, out list))
				{
					list = new List<MapItem>();
					lists.Add(_recoards[i].level, list);
				}
				list.Add(_recoards[i]);
			}
			foreach (var kv in lists)
			{
				// ToArray gives each LevelSet a fresh array of its own, which the constructor
				// keeps as records.
				_levelSets.Add(kv.Key, new LevelSet(kv.Value.ToArray()));
			}
		}

		/// <summary>
		/// The records of one map level with their draw rates.
		/// </summary>
		public class LevelSet
		{
			public MapItem[] records { get; private set; }
			/// <summary>
			/// rates[i] is the weight of records[i], so both arrays have the same length and index.
			/// </summary>
			public int[] rates { get; private set; }
			/// <summary>
			/// Sum of the ratios in the set, for example 20 for the 20 level-1 rows at ratio 1, and
			/// 0 for an empty set.
			/// </summary>
			public int totalRatio { get; private set; }

			/// <summary>
			/// Fills rates and totalRatio in one pass: totalRatio starts at the int default 0 and
			/// grows by each ratio in turn. An empty array gives an empty rates array and
			/// totalRatio 0; a null array throws at records.Length.
			/// </summary>
			public LevelSet(MapItem[] records)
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
			// An int argument selects this overload over Select(id), even the literal 0; a lookup
			// by row needs a value of the enum type.
			LevelSet ret;
			if (_levelSets.TryGetValue(level, out ret))
				return ret;
			// A level missing from _levelSets, either because Preprocess has not run or because no
			// row has that level, gets a new empty set on each call rather than null, so callers
			// drawing against totalRatio can see 0 here.
			return new LevelSet(new MapItem[0]);
		}
	}
}
