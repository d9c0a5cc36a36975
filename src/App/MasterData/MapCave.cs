using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// MapCave master records.
	/// </summary>
	public class MapCave
	{
		private static bool _RuntimeInitializeOnLoadMethod = false;

		public MapCave(global::App.MasterEnum.MapCave id, int value)
		{
			this.id = id;
			this.value = value;
		}

		static readonly MapCave[] _recoards = new MapCave[]
		{
			new MapCave(global::App.MasterEnum.MapCave.None, 0),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_1001, 1001),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_1002, 1002),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_1003, 1003),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_1004, 1004),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_1005, 1005),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_1006, 1006),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_1007, 1007),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2001, 2001),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2002, 2002),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2003, 2003),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2004, 2004),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2005, 2005),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2006, 2006),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2007, 2007),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2008, 2008),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2009, 2009),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2010, 2010),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2011, 2011),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2012, 2012),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2013, 2013),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_2014, 2014),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_Morshmydeath, 3001),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3002, 3002),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3003, 3003),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3004, 3004),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3005, 3005),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3006, 3006),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3007, 3007),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3008, 3008),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3009, 3009),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3010, 3010),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3011, 3011),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3012, 3012),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3013, 3013),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3014, 3014),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3015, 3015),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3016, 3016),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3017, 3017),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3018, 3018),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3019, 3019),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3020, 3020),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3021, 3021),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3022, 3022),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3023, 3023),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3024, 3024),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3025, 3025),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3026, 3026),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3027, 3027),
			new MapCave(global::App.MasterEnum.MapCave.MapCave_3028, 3028),
		};
		public static MapCave[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.MapCave id { get; private set; }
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
		}
		static readonly Dictionary<int, MapCave> _keymap = new Dictionary<int, MapCave>()
		{
			{ (int)global::App.MasterEnum.MapCave.None, _recoards[(int)RIDX._0] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_1001, _recoards[(int)RIDX._1] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_1002, _recoards[(int)RIDX._2] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_1003, _recoards[(int)RIDX._3] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_1004, _recoards[(int)RIDX._4] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_1005, _recoards[(int)RIDX._5] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_1006, _recoards[(int)RIDX._6] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_1007, _recoards[(int)RIDX._7] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_2001, _recoards[(int)RIDX._8] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_2002, _recoards[(int)RIDX._9] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_2003, _recoards[(int)RIDX._10] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_2004, _recoards[(int)RIDX._11] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_2005, _recoards[(int)RIDX._12] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_2006, _recoards[(int)RIDX._13] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_2007, _recoards[(int)RIDX._14] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_2008, _recoards[(int)RIDX._15] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_2009, _recoards[(int)RIDX._16] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_2010, _recoards[(int)RIDX._17] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_2011, _recoards[(int)RIDX._18] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_2012, _recoards[(int)RIDX._19] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_2013, _recoards[(int)RIDX._20] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_2014, _recoards[(int)RIDX._21] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_Morshmydeath, _recoards[(int)RIDX._22] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3002, _recoards[(int)RIDX._23] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3003, _recoards[(int)RIDX._24] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3004, _recoards[(int)RIDX._25] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3005, _recoards[(int)RIDX._26] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3006, _recoards[(int)RIDX._27] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3007, _recoards[(int)RIDX._28] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3008, _recoards[(int)RIDX._29] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3009, _recoards[(int)RIDX._30] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3010, _recoards[(int)RIDX._31] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3011, _recoards[(int)RIDX._32] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3012, _recoards[(int)RIDX._33] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3013, _recoards[(int)RIDX._34] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3014, _recoards[(int)RIDX._35] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3015, _recoards[(int)RIDX._36] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3016, _recoards[(int)RIDX._37] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3017, _recoards[(int)RIDX._38] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3018, _recoards[(int)RIDX._39] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3019, _recoards[(int)RIDX._40] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3020, _recoards[(int)RIDX._41] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3021, _recoards[(int)RIDX._42] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3022, _recoards[(int)RIDX._43] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3023, _recoards[(int)RIDX._44] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3024, _recoards[(int)RIDX._45] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3025, _recoards[(int)RIDX._46] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3026, _recoards[(int)RIDX._47] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3027, _recoards[(int)RIDX._48] },
			{ (int)global::App.MasterEnum.MapCave.MapCave_3028, _recoards[(int)RIDX._49] },
		};
		public static MapCave Select(global::App.MasterEnum.MapCave id)
		{
			MapCave ret;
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
