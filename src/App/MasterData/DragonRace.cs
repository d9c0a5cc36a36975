using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// DragonRace master records.
	/// </summary>
	public class DragonRace
	{
		private static bool _RuntimeInitializeOnLoadMethod = false;

		public DragonRace(global::App.MasterEnum.DragonRace id, int value)
		{
			this.id = id;
			this.value = value;
		}

		static readonly DragonRace[] _recoards = new DragonRace[]
		{
			new DragonRace(global::App.MasterEnum.DragonRace.None, 0),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0101, 101),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0102, 102),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0103, 103),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0201, 201),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0202, 202),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0203, 203),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0503, 503),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0502, 502),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0501, 501),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0601, 601),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0602, 602),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0603, 603),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0701, 701),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0702, 702),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0703, 703),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0901, 901),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0902, 902),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0903, 903),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1001, 1001),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1002, 1002),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1003, 1003),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1101, 1101),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1102, 1102),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1103, 1103),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0301, 301),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0302, 302),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0303, 303),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0401, 401),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_0801, 801),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1201, 1201),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1301, 1301),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1401, 1401),
			new DragonRace(global::App.MasterEnum.DragonRace.Race_1501, 1501),
		};
		public static DragonRace[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.DragonRace id { get; private set; }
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
		}
		static readonly Dictionary<int, DragonRace> _keymap = new Dictionary<int, DragonRace>()
		{
			{ (int)global::App.MasterEnum.DragonRace.None, _recoards[(int)RIDX._0] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0101, _recoards[(int)RIDX._1] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0102, _recoards[(int)RIDX._2] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0103, _recoards[(int)RIDX._3] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0201, _recoards[(int)RIDX._4] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0202, _recoards[(int)RIDX._5] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0203, _recoards[(int)RIDX._6] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0503, _recoards[(int)RIDX._7] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0502, _recoards[(int)RIDX._8] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0501, _recoards[(int)RIDX._9] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0601, _recoards[(int)RIDX._10] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0602, _recoards[(int)RIDX._11] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0603, _recoards[(int)RIDX._12] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0701, _recoards[(int)RIDX._13] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0702, _recoards[(int)RIDX._14] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0703, _recoards[(int)RIDX._15] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0901, _recoards[(int)RIDX._16] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0902, _recoards[(int)RIDX._17] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0903, _recoards[(int)RIDX._18] },
			{ (int)global::App.MasterEnum.DragonRace.Race_1001, _recoards[(int)RIDX._19] },
			{ (int)global::App.MasterEnum.DragonRace.Race_1002, _recoards[(int)RIDX._20] },
			{ (int)global::App.MasterEnum.DragonRace.Race_1003, _recoards[(int)RIDX._21] },
			{ (int)global::App.MasterEnum.DragonRace.Race_1101, _recoards[(int)RIDX._22] },
			{ (int)global::App.MasterEnum.DragonRace.Race_1102, _recoards[(int)RIDX._23] },
			{ (int)global::App.MasterEnum.DragonRace.Race_1103, _recoards[(int)RIDX._24] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0301, _recoards[(int)RIDX._25] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0302, _recoards[(int)RIDX._26] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0303, _recoards[(int)RIDX._27] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0401, _recoards[(int)RIDX._28] },
			{ (int)global::App.MasterEnum.DragonRace.Race_0801, _recoards[(int)RIDX._29] },
			{ (int)global::App.MasterEnum.DragonRace.Race_1201, _recoards[(int)RIDX._30] },
			{ (int)global::App.MasterEnum.DragonRace.Race_1301, _recoards[(int)RIDX._31] },
			{ (int)global::App.MasterEnum.DragonRace.Race_1401, _recoards[(int)RIDX._32] },
			{ (int)global::App.MasterEnum.DragonRace.Race_1501, _recoards[(int)RIDX._33] },
		};
		public static DragonRace Select(global::App.MasterEnum.DragonRace id)
		{
			DragonRace ret;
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
