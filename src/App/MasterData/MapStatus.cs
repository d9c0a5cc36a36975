/*
 * Keeps a fixed table of map status rows and offers a lookup by id and a lookup by level. Each row
 * has a level, an integer draw weight and six float factors. Preprocess does two jobs, and it must
 * run before either result is used. It packs each row's six factors into that row's growRates
 * array, and it groups rows with a level above 0 into the LevelSet entries that Select(int level)
 * returns. The id lookup works from type initialization on. The level lookup returns an empty set
 * with totalRatio 0 for any level with no group.
 */
using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Growth rates of a cave map by map level; growRates holds HP, POW, HIT, DEF, AVO and SPD in that order.
	/// </summary>
	public class MapStatus
	{
		/// <summary>
		/// Level number to group; empty until Preprocess fills it, and cleared at the start of each
		/// Preprocess call.
		/// </summary>
		static readonly Dictionary<int, LevelSet> _levelSets = new Dictionary<int, LevelSet>();

		/// <summary>
		/// Copies each argument into its property without checks; growRates is not set here and
		/// stays null until Preprocess builds it.
		/// </summary>
		public MapStatus(global::App.MasterEnum.MapStatus id, int value, int level, int ratio, float HP, float POW, float HIT, float DEF, float AVO, float SPD)
		{
			this.id = id;
			this.value = value;
			this.level = level;
			this.ratio = ratio;
			this.HP = HP;
			this.POW = POW;
			this.HIT = HIT;
			this.DEF = DEF;
			this.AVO = AVO;
			this.SPD = SPD;
		}

		/// <summary>
		/// After the level-0 row of zeros come 20 rows at each of levels 1, 2 and 3. Every factor
		/// is 1.1, 1.2 or 1.3 respectively, and every ratio is 1. _keymap indexes rows by position,
		/// and this array must remain declared above _keymap because static initializers run in
		/// textual order.
		/// </summary>
		static readonly MapStatus[] _recoards = new MapStatus[]
		{
			new MapStatus(global::App.MasterEnum.MapStatus.None, 0, 0, 0, 0f, 0f, 0f, 0f, 0f, 0f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1001, 1001, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1002, 1002, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1003, 1003, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1004, 1004, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1005, 1005, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1006, 1006, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1007, 1007, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1008, 1008, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1009, 1009, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1010, 1010, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1011, 1011, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1012, 1012, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1013, 1013, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1014, 1014, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1015, 1015, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1016, 1016, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1017, 1017, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1018, 1018, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1019, 1019, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1020, 1020, 1, 1, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f, 1.1f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2001, 2001, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2002, 2002, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2003, 2003, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2004, 2004, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2005, 2005, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2006, 2006, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2007, 2007, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2008, 2008, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2009, 2009, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2010, 2010, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2011, 2011, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2012, 2012, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2013, 2013, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2014, 2014, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2015, 2015, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2016, 2016, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2017, 2017, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2018, 2018, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2019, 2019, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2020, 2020, 2, 1, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f, 1.2f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3001, 3001, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3002, 3002, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3003, 3003, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3004, 3004, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3005, 3005, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3006, 3006, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3007, 3007, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3008, 3008, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3009, 3009, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3010, 3010, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3011, 3011, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3012, 3012, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3013, 3013, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3014, 3014, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3015, 3015, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3016, 3016, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3017, 3017, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3018, 3018, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3019, 3019, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3020, 3020, 3, 1, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f, 1.3f),
		};
		/// <summary>
		/// Returns the backing array itself, the instance that _keymap was built from and that
		/// Preprocess walks and updates.
		/// </summary>
		public static MapStatus[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.MapStatus id { get; private set; }
		public int value { get; private set; }
		public int level { get; private set; }
		/// <summary>
		/// Weight within the row's level; each row above level 0 has 1, so each level's 20 rows
		/// weigh the same.
		/// </summary>
		public int ratio { get; private set; }
		public float HP { get; private set; }
		public float POW { get; private set; }
		public float HIT { get; private set; }
		public float DEF { get; private set; }
		public float AVO { get; private set; }
		public float SPD { get; private set; }
		/// <summary>
		/// Built by Preprocess from the six factors and replaced with a new array on each call; a
		/// caller holding an earlier array keeps the old one. For row 2001 it holds six values of
		/// 1.2.
		/// </summary>
		public float[] growRates { get; private set; }

		/// <summary>
		/// Position names for _recoards, each member equal to its index, 0 through 60 for the 61
		/// rows; _keymap relies on this alignment.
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
		}
		/// <summary>
		/// Built once during type initialization with Dictionary.Add, so a repeated key or an index
		/// beyond the array throws and the type cannot be used. For example, key 3001 maps to index
		/// 41, the first level-3 row, after the 1 + 20 + 20 rows before it.
		/// </summary>
		static readonly Dictionary<int, MapStatus> _keymap = new Dictionary<int, MapStatus>()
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
			{ 3001, _recoards[(int)RIDX._41] },
			{ 3002, _recoards[(int)RIDX._42] },
			{ 3003, _recoards[(int)RIDX._43] },
			{ 3004, _recoards[(int)RIDX._44] },
			{ 3005, _recoards[(int)RIDX._45] },
			{ 3006, _recoards[(int)RIDX._46] },
			{ 3007, _recoards[(int)RIDX._47] },
			{ 3008, _recoards[(int)RIDX._48] },
			{ 3009, _recoards[(int)RIDX._49] },
			{ 3010, _recoards[(int)RIDX._50] },
			{ 3011, _recoards[(int)RIDX._51] },
			{ 3012, _recoards[(int)RIDX._52] },
			{ 3013, _recoards[(int)RIDX._53] },
			{ 3014, _recoards[(int)RIDX._54] },
			{ 3015, _recoards[(int)RIDX._55] },
			{ 3016, _recoards[(int)RIDX._56] },
			{ 3017, _recoards[(int)RIDX._57] },
			{ 3018, _recoards[(int)RIDX._58] },
			{ 3019, _recoards[(int)RIDX._59] },
			{ 3020, _recoards[(int)RIDX._60] },
		};
		/// <summary>
		/// Needs no Preprocess, but the row returned has a null growRates until Preprocess has run.
		/// </summary>
		public static MapStatus Select(global::App.MasterEnum.MapStatus id)
		{
			MapStatus ret;
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			// An id with no key gives null, so callers check before reading the row.
			return null;
		}

		public static void Preprocess()
		{
			// Covers every row, including the level-0 row, which gets six zeros; the level filter
			// applies only to the grouping below.
			for (int i = 0; i < _recoards.Length; ++i)
			{
				var r = _recoards[i];
				r.growRates = new float[] { r.HP, r.POW, r.HIT, r.DEF, r.AVO, r.SPD };
			}
			// Clearing lets Preprocess be called again without Add throwing on levels that already
			// exist.
			_levelSets.Clear();
			var lists = new Dictionary<int, List<MapStatus>>();
			for (int i = 0; i < _recoards.Length; ++i)
			{
				// The level-0 row is left out of grouping, so a lookup for level 0 returns an
				// empty set.
				if (_recoards[i].level <= 0) continue;
				List<MapStatus> list;
				if (!lists.TryGetValue(_recoards[i].level, out list))
				{
					list = new List<MapStatus>();
					lists.Add(_recoards[i].level, list);
				}
				list.Add(_recoards[i]);
			}
			foreach (var kv in lists)
			{
				// Each group becomes a LevelSet over a new array; with this table, levels 1, 2 and
				// 3 each get 20 rows and totalRatio 20.
				_levelSets.Add(kv.Key, new LevelSet(kv.Value.ToArray()));
			}
		}

		/// <summary>
		/// The records of one map level with their draw rates.
		/// </summary>
		public class LevelSet
		{
			public MapStatus[] records { get; private set; }
			public int[] rates { get; private set; }
			/// <summary>
			/// Sum of ratios in the set: 20 for each level here, 0 for an empty set.
			/// </summary>
			public int totalRatio { get; private set; }

			/// <summary>
			/// One loop copies each ratio into rates and adds it to totalRatio. An empty array
			/// gives totalRatio 0, and a null array throws when records.Length is read.
			/// </summary>
			public LevelSet(MapStatus[] records)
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
			// An int argument, including the literal 0, resolves to this overload rather than
			// Select(id).
			LevelSet ret;
			if (_levelSets.TryGetValue(level, out ret))
				return ret;
			// Returns a new empty set, not null, for a level without a group, including every
			// level before Preprocess has run.
			return new LevelSet(new MapStatus[0]);
		}
	}
}
