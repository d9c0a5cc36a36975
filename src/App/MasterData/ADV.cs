using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// ADV master records.
	/// </summary>
	public class ADV
	{
		private static bool _RuntimeInitializeOnLoadMethod = false;

		public ADV(global::App.MasterEnum.ADV id, int value)
		{
			this.id = id;
			this.value = value;
		}

		static readonly ADV[] _recoards = new ADV[]
		{
			new ADV(global::App.MasterEnum.ADV.None, 0),
			new ADV(global::App.MasterEnum.ADV.Adventure_0101, 1),
			new ADV(global::App.MasterEnum.ADV.Adventure_0102, 2),
			new ADV(global::App.MasterEnum.ADV.Adventure_0103, 3),
			new ADV(global::App.MasterEnum.ADV.Adventure_0201, 4),
			new ADV(global::App.MasterEnum.ADV.Adventure_0202, 5),
			new ADV(global::App.MasterEnum.ADV.Adventure_0203, 6),
			new ADV(global::App.MasterEnum.ADV.Adventure_0301, 7),
			new ADV(global::App.MasterEnum.ADV.Adventure_0302, 8),
			new ADV(global::App.MasterEnum.ADV.Adventure_0303, 9),
			new ADV(global::App.MasterEnum.ADV.Adventure_0401, 10),
			new ADV(global::App.MasterEnum.ADV.Adventure_0402, 11),
			new ADV(global::App.MasterEnum.ADV.Adventure_0403, 12),
			new ADV(global::App.MasterEnum.ADV.Adventure_0501, 13),
			new ADV(global::App.MasterEnum.ADV.Adventure_0502, 14),
			new ADV(global::App.MasterEnum.ADV.Adventure_0503, 15),
			new ADV(global::App.MasterEnum.ADV.Adventure_0601, 16),
			new ADV(global::App.MasterEnum.ADV.Adventure_0602, 17),
			new ADV(global::App.MasterEnum.ADV.Adventure_0603, 18),
			new ADV(global::App.MasterEnum.ADV.Adventure_0701, 19),
			new ADV(global::App.MasterEnum.ADV.Adventure_0702, 20),
			new ADV(global::App.MasterEnum.ADV.Adventure_0703, 21),
			new ADV(global::App.MasterEnum.ADV.Adventure_0801, 22),
			new ADV(global::App.MasterEnum.ADV.Adventure_0901, 23),
			new ADV(global::App.MasterEnum.ADV.Adventure_1001, 24),
		};
		public static ADV[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.ADV id { get; private set; }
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
		}
		static readonly Dictionary<int, ADV> _keymap = new Dictionary<int, ADV>()
		{
			{ (int)global::App.MasterEnum.ADV.None, _recoards[(int)RIDX._0] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0101, _recoards[(int)RIDX._1] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0102, _recoards[(int)RIDX._2] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0103, _recoards[(int)RIDX._3] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0201, _recoards[(int)RIDX._4] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0202, _recoards[(int)RIDX._5] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0203, _recoards[(int)RIDX._6] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0301, _recoards[(int)RIDX._7] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0302, _recoards[(int)RIDX._8] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0303, _recoards[(int)RIDX._9] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0401, _recoards[(int)RIDX._10] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0402, _recoards[(int)RIDX._11] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0403, _recoards[(int)RIDX._12] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0501, _recoards[(int)RIDX._13] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0502, _recoards[(int)RIDX._14] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0503, _recoards[(int)RIDX._15] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0601, _recoards[(int)RIDX._16] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0602, _recoards[(int)RIDX._17] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0603, _recoards[(int)RIDX._18] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0701, _recoards[(int)RIDX._19] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0702, _recoards[(int)RIDX._20] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0703, _recoards[(int)RIDX._21] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0801, _recoards[(int)RIDX._22] },
			{ (int)global::App.MasterEnum.ADV.Adventure_0901, _recoards[(int)RIDX._23] },
			{ (int)global::App.MasterEnum.ADV.Adventure_1001, _recoards[(int)RIDX._24] },
		};
		public static ADV Select(global::App.MasterEnum.ADV id)
		{
			ADV ret;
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
