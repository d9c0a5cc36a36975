using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// MapItem master records.
	/// </summary>
	public class MapItem
	{
		private static bool _RuntimeInitializeOnLoadMethod = false;

		public MapItem(global::App.MasterEnum.MapItem id, int value)
		{
			this.id = id;
			this.value = value;
		}

		static readonly MapItem[] _recoards = new MapItem[]
		{
			new MapItem(global::App.MasterEnum.MapItem.None, 0),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1001, 1001),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1002, 1002),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1003, 1003),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1004, 1004),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1005, 1005),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1006, 1006),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1007, 1007),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1008, 1008),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1009, 1009),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1010, 1010),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1011, 1011),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1012, 1012),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1013, 1013),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1014, 1014),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1015, 1015),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1016, 1016),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1017, 1017),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1018, 1018),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1019, 1019),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_1020, 1020),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2001, 2001),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2002, 2002),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2003, 2003),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2004, 2004),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2005, 2005),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2006, 2006),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2007, 2007),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2008, 2008),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2009, 2009),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2010, 2010),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2011, 2011),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2012, 2012),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2013, 2013),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2014, 2014),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2015, 2015),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2016, 2016),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2017, 2017),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2018, 2018),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2019, 2019),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2020, 2020),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_2021, 2021),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3001, 3001),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3002, 3002),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3003, 3003),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3004, 3004),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3005, 3005),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3006, 3006),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3007, 3007),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3008, 3008),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3009, 3009),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3010, 3010),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3011, 3011),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3012, 3012),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3013, 3013),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3014, 3014),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3015, 3015),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3016, 3016),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3017, 3017),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3018, 3018),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3019, 3019),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3020, 3020),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3021, 3021),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3022, 3022),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3023, 3023),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3024, 3024),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3025, 3025),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3026, 3026),
			new MapItem(global::App.MasterEnum.MapItem.MapItem_3027, 3027),
		};
		public static MapItem[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.MapItem id { get; private set; }
		public int value { get; private set; }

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
		static readonly Dictionary<int, MapItem> _keymap = new Dictionary<int, MapItem>()
		{
			{ (int)global::App.MasterEnum.MapItem.None, _recoards[(int)RIDX._0] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1001, _recoards[(int)RIDX._1] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1002, _recoards[(int)RIDX._2] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1003, _recoards[(int)RIDX._3] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1004, _recoards[(int)RIDX._4] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1005, _recoards[(int)RIDX._5] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1006, _recoards[(int)RIDX._6] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1007, _recoards[(int)RIDX._7] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1008, _recoards[(int)RIDX._8] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1009, _recoards[(int)RIDX._9] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1010, _recoards[(int)RIDX._10] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1011, _recoards[(int)RIDX._11] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1012, _recoards[(int)RIDX._12] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1013, _recoards[(int)RIDX._13] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1014, _recoards[(int)RIDX._14] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1015, _recoards[(int)RIDX._15] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1016, _recoards[(int)RIDX._16] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1017, _recoards[(int)RIDX._17] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1018, _recoards[(int)RIDX._18] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1019, _recoards[(int)RIDX._19] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_1020, _recoards[(int)RIDX._20] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2001, _recoards[(int)RIDX._21] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2002, _recoards[(int)RIDX._22] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2003, _recoards[(int)RIDX._23] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2004, _recoards[(int)RIDX._24] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2005, _recoards[(int)RIDX._25] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2006, _recoards[(int)RIDX._26] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2007, _recoards[(int)RIDX._27] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2008, _recoards[(int)RIDX._28] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2009, _recoards[(int)RIDX._29] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2010, _recoards[(int)RIDX._30] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2011, _recoards[(int)RIDX._31] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2012, _recoards[(int)RIDX._32] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2013, _recoards[(int)RIDX._33] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2014, _recoards[(int)RIDX._34] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2015, _recoards[(int)RIDX._35] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2016, _recoards[(int)RIDX._36] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2017, _recoards[(int)RIDX._37] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2018, _recoards[(int)RIDX._38] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2019, _recoards[(int)RIDX._39] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2020, _recoards[(int)RIDX._40] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_2021, _recoards[(int)RIDX._41] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3001, _recoards[(int)RIDX._42] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3002, _recoards[(int)RIDX._43] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3003, _recoards[(int)RIDX._44] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3004, _recoards[(int)RIDX._45] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3005, _recoards[(int)RIDX._46] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3006, _recoards[(int)RIDX._47] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3007, _recoards[(int)RIDX._48] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3008, _recoards[(int)RIDX._49] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3009, _recoards[(int)RIDX._50] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3010, _recoards[(int)RIDX._51] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3011, _recoards[(int)RIDX._52] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3012, _recoards[(int)RIDX._53] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3013, _recoards[(int)RIDX._54] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3014, _recoards[(int)RIDX._55] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3015, _recoards[(int)RIDX._56] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3016, _recoards[(int)RIDX._57] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3017, _recoards[(int)RIDX._58] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3018, _recoards[(int)RIDX._59] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3019, _recoards[(int)RIDX._60] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3020, _recoards[(int)RIDX._61] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3021, _recoards[(int)RIDX._62] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3022, _recoards[(int)RIDX._63] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3023, _recoards[(int)RIDX._64] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3024, _recoards[(int)RIDX._65] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3025, _recoards[(int)RIDX._66] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3026, _recoards[(int)RIDX._67] },
			{ (int)global::App.MasterEnum.MapItem.MapItem_3027, _recoards[(int)RIDX._68] },
		};
		public static MapItem Select(global::App.MasterEnum.MapItem id)
		{
			MapItem ret;
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			return null;
		}

		[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
		static void RuntimeInitializeOnLoadMethod()
		{
			if (_RuntimeInitializeOnLoadMethod) return;
			_RuntimeInitializeOnLoadMethod = true;
			MasterDataExtension.AddSetLanguageDelegate(SetLanguage);
		}

		public static void SetLanguage(Language lang)
		{
		}
	}
}
