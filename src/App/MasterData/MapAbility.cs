/*
 * Holds a fixed table of map ability records, each tying a level and a ratio to an ability, and
 * offers two lookups: by record id through a prebuilt dictionary, and by level through LevelSet
 * objects. Preprocess sorts the records with a positive level into one array per level. It wraps
 * each array in a LevelSet that also holds the ratios and their total. The id lookup works right
 * after type initialization. The level lookup returns empty sets for every level until Preprocess
 * has run, so Preprocess must be called first.
 */
using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Abilities learned on an ability map, by map level and draw ratio.
	/// </summary>
	public class MapAbility
	{
		/// <summary>
		/// Level sets built by Preprocess, keyed by level. It is cleared and refilled on each
		/// Preprocess call and stays empty before the first one, so Select(int) returns empty sets
		/// until then.
		/// </summary>
		static readonly Dictionary<int, LevelSet> _levelSets = new Dictionary<int, LevelSet>();

		/// <summary>
		/// Copies the five columns into properties that only this class can set. value, level and
		/// ratio are all int and sit side by side in each row, so a row with two of them swapped
		/// still compiles.
		/// </summary>
		public MapAbility(global::App.MasterEnum.MapAbility id, int value, int level, int ratio, global::App.MasterEnum.Ability ability)
		{
			this.id = id;
			this.value = value;
			this.level = level;
			this.ratio = ratio;
			this.ability = ability;
		}

		/// <summary>
		/// Table of 85 records. Index 0 is the None placeholder with level 0 and ratio 0, which
		/// Preprocess leaves out. The others have ratio 1 and a value of level * 1000 plus a
		/// running number: 24 records at level 1 (1001 to 1024), 33 at level 2 (2001 to 2033) and
		/// 27 at level 3 (3001 to 3027).
		/// </summary>
		static readonly MapAbility[] _recoards = new MapAbility[]
		{
			new MapAbility(global::App.MasterEnum.MapAbility.None, 0, 0, 0, global::App.MasterEnum.Ability.None),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1001, 1001, 1, 1, global::App.MasterEnum.Ability.Ability_0021),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1002, 1002, 1, 1, global::App.MasterEnum.Ability.Ability_0031),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1003, 1003, 1, 1, global::App.MasterEnum.Ability.Ability_0041),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1004, 1004, 1, 1, global::App.MasterEnum.Ability.Ability_0051),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1005, 1005, 1, 1, global::App.MasterEnum.Ability.Ability_0061),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1006, 1006, 1, 1, global::App.MasterEnum.Ability.Ability_0071),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1007, 1007, 1, 1, global::App.MasterEnum.Ability.Ability_0081),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1008, 1008, 1, 1, global::App.MasterEnum.Ability.Ability_0091),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1009, 1009, 1, 1, global::App.MasterEnum.Ability.Ability_0101),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1010, 1010, 1, 1, global::App.MasterEnum.Ability.Ability_0111),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1011, 1011, 1, 1, global::App.MasterEnum.Ability.Ability_0121),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1012, 1012, 1, 1, global::App.MasterEnum.Ability.Ability_0131),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1013, 1013, 1, 1, global::App.MasterEnum.Ability.Ability_0141),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1014, 1014, 1, 1, global::App.MasterEnum.Ability.Ability_0151),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1015, 1015, 1, 1, global::App.MasterEnum.Ability.Ability_0161),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1016, 1016, 1, 1, global::App.MasterEnum.Ability.Ability_0171),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1017, 1017, 1, 1, global::App.MasterEnum.Ability.Ability_0181),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1018, 1018, 1, 1, global::App.MasterEnum.Ability.Ability_0191),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1019, 1019, 1, 1, global::App.MasterEnum.Ability.Ability_0201),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1020, 1020, 1, 1, global::App.MasterEnum.Ability.Ability_0211),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1021, 1021, 1, 1, global::App.MasterEnum.Ability.Ability_0221),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1022, 1022, 1, 1, global::App.MasterEnum.Ability.Ability_0231),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1023, 1023, 1, 1, global::App.MasterEnum.Ability.Ability_0241),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_1024, 1024, 1, 1, global::App.MasterEnum.Ability.Ability_0251),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2001, 2001, 2, 1, global::App.MasterEnum.Ability.Ability_0262),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2002, 2002, 2, 1, global::App.MasterEnum.Ability.Ability_0272),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2003, 2003, 2, 1, global::App.MasterEnum.Ability.Ability_0282),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2004, 2004, 2, 1, global::App.MasterEnum.Ability.Ability_0292),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2005, 2005, 2, 1, global::App.MasterEnum.Ability.Ability_0302),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2006, 2006, 2, 1, global::App.MasterEnum.Ability.Ability_0312),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2007, 2007, 2, 1, global::App.MasterEnum.Ability.Ability_0322),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2008, 2008, 2, 1, global::App.MasterEnum.Ability.Ability_0332),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2009, 2009, 2, 1, global::App.MasterEnum.Ability.Ability_0342),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2010, 2010, 2, 1, global::App.MasterEnum.Ability.Ability_0352),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2011, 2011, 2, 1, global::App.MasterEnum.Ability.Ability_0362),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2012, 2012, 2, 1, global::App.MasterEnum.Ability.Ability_0372),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2013, 2013, 2, 1, global::App.MasterEnum.Ability.Ability_0382),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2014, 2014, 2, 1, global::App.MasterEnum.Ability.Ability_0392),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2015, 2015, 2, 1, global::App.MasterEnum.Ability.Ability_0402),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2016, 2016, 2, 1, global::App.MasterEnum.Ability.Ability_0412),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2017, 2017, 2, 1, global::App.MasterEnum.Ability.Ability_0422),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2018, 2018, 2, 1, global::App.MasterEnum.Ability.Ability_0432),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2019, 2019, 2, 1, global::App.MasterEnum.Ability.Ability_0442),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2020, 2020, 2, 1, global::App.MasterEnum.Ability.Ability_0452),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2021, 2021, 2, 1, global::App.MasterEnum.Ability.Ability_0462),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2022, 2022, 2, 1, global::App.MasterEnum.Ability.Ability_0472),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2023, 2023, 2, 1, global::App.MasterEnum.Ability.Ability_0482),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2024, 2024, 2, 1, global::App.MasterEnum.Ability.Ability_0492),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2025, 2025, 2, 1, global::App.MasterEnum.Ability.Ability_0502),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2026, 2026, 2, 1, global::App.MasterEnum.Ability.Ability_0512),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2027, 2027, 2, 1, global::App.MasterEnum.Ability.Ability_0522),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2028, 2028, 2, 1, global::App.MasterEnum.Ability.Ability_0532),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2029, 2029, 2, 1, global::App.MasterEnum.Ability.Ability_0542),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2030, 2030, 2, 1, global::App.MasterEnum.Ability.Ability_0552),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2031, 2031, 2, 1, global::App.MasterEnum.Ability.Ability_0562),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2032, 2032, 2, 1, global::App.MasterEnum.Ability.Ability_0572),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_2033, 2033, 2, 1, global::App.MasterEnum.Ability.Ability_0582),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3001, 3001, 3, 1, global::App.MasterEnum.Ability.Ability_0593),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3002, 3002, 3, 1, global::App.MasterEnum.Ability.Ability_0603),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3003, 3003, 3, 1, global::App.MasterEnum.Ability.Ability_0613),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3004, 3004, 3, 1, global::App.MasterEnum.Ability.Ability_0623),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3005, 3005, 3, 1, global::App.MasterEnum.Ability.Ability_0633),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3006, 3006, 3, 1, global::App.MasterEnum.Ability.Ability_0643),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3007, 3007, 3, 1, global::App.MasterEnum.Ability.Ability_0653),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3008, 3008, 3, 1, global::App.MasterEnum.Ability.Ability_0663),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3009, 3009, 3, 1, global::App.MasterEnum.Ability.Ability_0673),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3010, 3010, 3, 1, global::App.MasterEnum.Ability.Ability_0683),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3011, 3011, 3, 1, global::App.MasterEnum.Ability.Ability_0693),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3012, 3012, 3, 1, global::App.MasterEnum.Ability.Ability_0703),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3013, 3013, 3, 1, global::App.MasterEnum.Ability.Ability_0713),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3014, 3014, 3, 1, global::App.MasterEnum.Ability.Ability_0723),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3015, 3015, 3, 1, global::App.MasterEnum.Ability.Ability_0733),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3016, 3016, 3, 1, global::App.MasterEnum.Ability.Ability_0743),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3017, 3017, 3, 1, global::App.MasterEnum.Ability.Ability_0753),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3018, 3018, 3, 1, global::App.MasterEnum.Ability.Ability_0763),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3019, 3019, 3, 1, global::App.MasterEnum.Ability.Ability_0773),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3020, 3020, 3, 1, global::App.MasterEnum.Ability.Ability_0783),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3021, 3021, 3, 1, global::App.MasterEnum.Ability.Ability_0793),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3022, 3022, 3, 1, global::App.MasterEnum.Ability.Ability_0803),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3023, 3023, 3, 1, global::App.MasterEnum.Ability.Ability_0813),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3024, 3024, 3, 1, global::App.MasterEnum.Ability.Ability_0823),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3025, 3025, 3, 1, global::App.MasterEnum.Ability.Ability_0833),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3026, 3026, 3, 1, global::App.MasterEnum.Ability.Ability_0843),
			new MapAbility(global::App.MasterEnum.MapAbility.MapAbility_3027, 3027, 3, 1, global::App.MasterEnum.Ability.Ability_0853),
		};
		/// <summary>
		/// Returns the table array itself, so callers share the same record objects as Select and
		/// Preprocess. Replacing a slot would change what a later Preprocess groups but not what
		/// Select(id) returns, because _keymap keeps its own references.
		/// </summary>
		public static MapAbility[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.MapAbility id { get; private set; }
		public int value { get; private set; }
		/// <summary>
		/// Level the record belongs to. Preprocess groups records by it and skips any level of 0 or
		/// below.
		/// </summary>
		public int level { get; private set; }
		/// <summary>
		/// Weight copied into LevelSet.rates and summed into totalRatio. It is 1 for every real
		/// record, so each record in a level holds an equal share.
		/// </summary>
		public int ratio { get; private set; }
		public global::App.MasterEnum.Ability ability { get; private set; }

		/// <summary>
		/// Names each array position for the key map; member n is index n, from 0 to 84. Unlike in
		/// the event reward table, these indexes differ from the value keys.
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
			_73 = 73,
			_74 = 74,
			_75 = 75,
			_76 = 76,
			_77 = 77,
			_78 = 78,
			_79 = 79,
			_80 = 80,
			_81 = 81,
			_82 = 82,
			_83 = 83,
			_84 = 84,
		}
		/// <summary>
		/// Maps each record's value to its array position: key 1001 is index 1, 2001 is index 25
		/// and 3001 is index 58. It reads _recoards, and static initializers run in textual order,
		/// so it must stay below the table; placed above it, it would find the array still null.
		/// Each key must be unique, or initialization throws.
		/// </summary>
		static readonly Dictionary<int, MapAbility> _keymap = new Dictionary<int, MapAbility>()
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
			{ 1022, _recoards[(int)RIDX._22] },
			{ 1023, _recoards[(int)RIDX._23] },
			{ 1024, _recoards[(int)RIDX._24] },
			{ 2001, _recoards[(int)RIDX._25] },
			{ 2002, _recoards[(int)RIDX._26] },
			{ 2003, _recoards[(int)RIDX._27] },
			{ 2004, _recoards[(int)RIDX._28] },
			{ 2005, _recoards[(int)RIDX._29] },
			{ 2006, _recoards[(int)RIDX._30] },
			{ 2007, _recoards[(int)RIDX._31] },
			{ 2008, _recoards[(int)RIDX._32] },
			{ 2009, _recoards[(int)RIDX._33] },
			{ 2010, _recoards[(int)RIDX._34] },
			{ 2011, _recoards[(int)RIDX._35] },
			{ 2012, _recoards[(int)RIDX._36] },
			{ 2013, _recoards[(int)RIDX._37] },
			{ 2014, _recoards[(int)RIDX._38] },
			{ 2015, _recoards[(int)RIDX._39] },
			{ 2016, _recoards[(int)RIDX._40] },
			{ 2017, _recoards[(int)RIDX._41] },
			{ 2018, _recoards[(int)RIDX._42] },
			{ 2019, _recoards[(int)RIDX._43] },
			{ 2020, _recoards[(int)RIDX._44] },
			{ 2021, _recoards[(int)RIDX._45] },
			{ 2022, _recoards[(int)RIDX._46] },
			{ 2023, _recoards[(int)RIDX._47] },
			{ 2024, _recoards[(int)RIDX._48] },
			{ 2025, _recoards[(int)RIDX._49] },
			{ 2026, _recoards[(int)RIDX._50] },
			{ 2027, _recoards[(int)RIDX._51] },
			{ 2028, _recoards[(int)RIDX._52] },
			{ 2029, _recoards[(int)RIDX._53] },
			{ 2030, _recoards[(int)RIDX._54] },
			{ 2031, _recoards[(int)RIDX._55] },
			{ 2032, _recoards[(int)RIDX._56] },
			{ 2033, _recoards[(int)RIDX._57] },
			{ 3001, _recoards[(int)RIDX._58] },
			{ 3002, _recoards[(int)RIDX._59] },
			{ 3003, _recoards[(int)RIDX._60] },
			{ 3004, _recoards[(int)RIDX._61] },
			{ 3005, _recoards[(int)RIDX._62] },
			{ 3006, _recoards[(int)RIDX._63] },
			{ 3007, _recoards[(int)RIDX._64] },
			{ 3008, _recoards[(int)RIDX._65] },
			{ 3009, _recoards[(int)RIDX._66] },
			{ 3010, _recoards[(int)RIDX._67] },
			{ 3011, _recoards[(int)RIDX._68] },
			{ 3012, _recoards[(int)RIDX._69] },
			{ 3013, _recoards[(int)RIDX._70] },
			{ 3014, _recoards[(int)RIDX._71] },
			{ 3015, _recoards[(int)RIDX._72] },
			{ 3016, _recoards[(int)RIDX._73] },
			{ 3017, _recoards[(int)RIDX._74] },
			{ 3018, _recoards[(int)RIDX._75] },
			{ 3019, _recoards[(int)RIDX._76] },
			{ 3020, _recoards[(int)RIDX._77] },
			{ 3021, _recoards[(int)RIDX._78] },
			{ 3022, _recoards[(int)RIDX._79] },
			{ 3023, _recoards[(int)RIDX._80] },
			{ 3024, _recoards[(int)RIDX._81] },
			{ 3025, _recoards[(int)RIDX._82] },
			{ 3026, _recoards[(int)RIDX._83] },
			{ 3027, _recoards[(int)RIDX._84] },
		};
		/// <summary>
		/// Looks the id up by its integer value, so it finds a record only when that number equals
		/// a value key such as 2005; other ids yield null. It does not depend on Preprocess.
		/// </summary>
		public static MapAbility Select(global::App.MasterEnum.MapAbility id)
		{
			MapAbility ret;
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			return null;
		}

		/// <summary>
		/// Collects the records of each positive level into a temporary list in table order. It
		/// then wraps each list's array in a LevelSet stored under that level.
		/// </summary>
		public static void Preprocess()
		{
			// Clearing first is needed because the Add calls below throw on a key that is already
			// present; without it, a second Preprocess call would fail on the first level. New
			// LevelSet objects replace the old ones, but callers may still hold the old ones.
			_levelSets.Clear();
			// Lists are used while collecting because the number of records per level is known
			// only after the whole table has been scanned.
			var lists = new Dictionary<int, List<MapAbility>>();
			for (int i = 0; i < _recoards.Length; ++i)
			{
				// The filter is on level, not on id, so it drops the None placeholder at level 0
				// and would also drop any other record with level 0 or below.
				if (_recoards[i].level <= 0) continue;
				List<MapAbility> list;
				if (!lists.TryGetValue(_recoards[i].level, out list))
				{
					list = new List<MapAbility>();
					lists.Add(_recoards[i].level, list);
				}
				list.Add(_recoards[i]);
			}
			foreach (var kv in lists)
			{
				// Each level key comes from the dictionary being enumerated, so it appears once
				// and Add cannot collide within one call. For example, the level 2 set gets 33
				// records and totalRatio 33.
				_levelSets.Add(kv.Key, new LevelSet(kv.Value.ToArray()));
			}
		}

		/// <summary>
		/// The records of one map level with their draw rates.
		/// </summary>
		public class LevelSet
		{
			public MapAbility[] records { get; private set; }
			public int[] rates { get; private set; }
			public int totalRatio { get; private set; }

			/// <summary>
			/// Keeps the given array as it is and builds rates and totalRatio from it in one pass.
			/// An empty array gives empty rates and totalRatio 0.
			/// </summary>
			public LevelSet(MapAbility[] records)
			{
				this.records = records;
				rates = new int[records.Length];
				for (int i = 0; i < records.Length; ++i)
				{
					// rates[i] matches records[i], so a position picked in rates names the record
					// at the same position.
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
			LevelSet ret;
			if (_levelSets.TryGetValue(level, out ret))
				return ret;
			// A level without a set gets a new empty LevelSet on each call rather than null, so
			// callers can read records and totalRatio, which is 0, without a null check. Every
			// level ends up here before Preprocess runs, and level 4 does so even after it, since
			// the table stops at level 3.
			return new LevelSet(new MapAbility[0]);
		}
	}
}
