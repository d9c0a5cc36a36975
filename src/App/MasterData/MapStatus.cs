using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// MapStatus master records.
	/// </summary>
	public class MapStatus
	{
		private static bool _RuntimeInitializeOnLoadMethod = false;

		public MapStatus(global::App.MasterEnum.MapStatus id, int value)
		{
			this.id = id;
			this.value = value;
		}

		static readonly MapStatus[] _recoards = new MapStatus[]
		{
			new MapStatus(global::App.MasterEnum.MapStatus.None, 0),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1001, 1001),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1002, 1002),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1003, 1003),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1004, 1004),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1005, 1005),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1006, 1006),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1007, 1007),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1008, 1008),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1009, 1009),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1010, 1010),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1011, 1011),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1012, 1012),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1013, 1013),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1014, 1014),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1015, 1015),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1016, 1016),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1017, 1017),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1018, 1018),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1019, 1019),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_1020, 1020),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2001, 2001),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2002, 2002),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2003, 2003),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2004, 2004),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2005, 2005),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2006, 2006),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2007, 2007),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2008, 2008),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2009, 2009),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2010, 2010),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2011, 2011),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2012, 2012),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2013, 2013),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2014, 2014),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2015, 2015),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2016, 2016),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2017, 2017),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2018, 2018),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2019, 2019),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_2020, 2020),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3001, 3001),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3002, 3002),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3003, 3003),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3004, 3004),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3005, 3005),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3006, 3006),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3007, 3007),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3008, 3008),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3009, 3009),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3010, 3010),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3011, 3011),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3012, 3012),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3013, 3013),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3014, 3014),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3015, 3015),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3016, 3016),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3017, 3017),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3018, 3018),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3019, 3019),
			new MapStatus(global::App.MasterEnum.MapStatus.MapStatus_3020, 3020),
		};
		public static MapStatus[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.MapStatus id { get; private set; }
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
		}
		static readonly Dictionary<int, MapStatus> _keymap = new Dictionary<int, MapStatus>()
		{
			{ (int)global::App.MasterEnum.MapStatus.None, _recoards[(int)RIDX._0] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1001, _recoards[(int)RIDX._1] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1002, _recoards[(int)RIDX._2] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1003, _recoards[(int)RIDX._3] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1004, _recoards[(int)RIDX._4] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1005, _recoards[(int)RIDX._5] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1006, _recoards[(int)RIDX._6] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1007, _recoards[(int)RIDX._7] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1008, _recoards[(int)RIDX._8] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1009, _recoards[(int)RIDX._9] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1010, _recoards[(int)RIDX._10] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1011, _recoards[(int)RIDX._11] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1012, _recoards[(int)RIDX._12] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1013, _recoards[(int)RIDX._13] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1014, _recoards[(int)RIDX._14] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1015, _recoards[(int)RIDX._15] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1016, _recoards[(int)RIDX._16] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1017, _recoards[(int)RIDX._17] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1018, _recoards[(int)RIDX._18] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1019, _recoards[(int)RIDX._19] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_1020, _recoards[(int)RIDX._20] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2001, _recoards[(int)RIDX._21] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2002, _recoards[(int)RIDX._22] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2003, _recoards[(int)RIDX._23] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2004, _recoards[(int)RIDX._24] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2005, _recoards[(int)RIDX._25] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2006, _recoards[(int)RIDX._26] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2007, _recoards[(int)RIDX._27] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2008, _recoards[(int)RIDX._28] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2009, _recoards[(int)RIDX._29] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2010, _recoards[(int)RIDX._30] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2011, _recoards[(int)RIDX._31] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2012, _recoards[(int)RIDX._32] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2013, _recoards[(int)RIDX._33] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2014, _recoards[(int)RIDX._34] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2015, _recoards[(int)RIDX._35] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2016, _recoards[(int)RIDX._36] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2017, _recoards[(int)RIDX._37] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2018, _recoards[(int)RIDX._38] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2019, _recoards[(int)RIDX._39] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_2020, _recoards[(int)RIDX._40] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3001, _recoards[(int)RIDX._41] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3002, _recoards[(int)RIDX._42] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3003, _recoards[(int)RIDX._43] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3004, _recoards[(int)RIDX._44] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3005, _recoards[(int)RIDX._45] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3006, _recoards[(int)RIDX._46] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3007, _recoards[(int)RIDX._47] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3008, _recoards[(int)RIDX._48] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3009, _recoards[(int)RIDX._49] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3010, _recoards[(int)RIDX._50] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3011, _recoards[(int)RIDX._51] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3012, _recoards[(int)RIDX._52] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3013, _recoards[(int)RIDX._53] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3014, _recoards[(int)RIDX._54] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3015, _recoards[(int)RIDX._55] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3016, _recoards[(int)RIDX._56] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3017, _recoards[(int)RIDX._57] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3018, _recoards[(int)RIDX._58] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3019, _recoards[(int)RIDX._59] },
			{ (int)global::App.MasterEnum.MapStatus.MapStatus_3020, _recoards[(int)RIDX._60] },
		};
		public static MapStatus Select(global::App.MasterEnum.MapStatus id)
		{
			MapStatus ret;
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
