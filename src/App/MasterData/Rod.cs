using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Rod master records.
	/// </summary>
	public class Rod
	{
		private static bool _RuntimeInitializeOnLoadMethod = false;

		public Rod(global::App.MasterEnum.Rod id, int value)
		{
			this.id = id;
			this.value = value;
		}

		static readonly Rod[] _recoards = new Rod[]
		{
			new Rod(global::App.MasterEnum.Rod.None, 0),
			new Rod(global::App.MasterEnum.Rod.Rod_0001, 1),
			new Rod(global::App.MasterEnum.Rod.Rod_0002, 2),
			new Rod(global::App.MasterEnum.Rod.Rod_0003, 3),
			new Rod(global::App.MasterEnum.Rod.Rod_0004, 4),
			new Rod(global::App.MasterEnum.Rod.Rod_0005, 5),
			new Rod(global::App.MasterEnum.Rod.Rod_0006, 6),
			new Rod(global::App.MasterEnum.Rod.Rod_0007, 7),
			new Rod(global::App.MasterEnum.Rod.Rod_0008, 8),
			new Rod(global::App.MasterEnum.Rod.Rod_0009, 9),
			new Rod(global::App.MasterEnum.Rod.Rod_0010, 10),
			new Rod(global::App.MasterEnum.Rod.Rod_0011, 11),
			new Rod(global::App.MasterEnum.Rod.Rod_0012, 12),
			new Rod(global::App.MasterEnum.Rod.Rod_0013, 13),
			new Rod(global::App.MasterEnum.Rod.Rod_0014, 14),
			new Rod(global::App.MasterEnum.Rod.Rod_0017, 17),
			new Rod(global::App.MasterEnum.Rod.Rod_0015, 15),
			new Rod(global::App.MasterEnum.Rod.Rod_0016, 16),
			new Rod(global::App.MasterEnum.Rod.Rod_0018, 18),
			new Rod(global::App.MasterEnum.Rod.Rod_0019, 19),
			new Rod(global::App.MasterEnum.Rod.Rod_0020, 20),
			new Rod(global::App.MasterEnum.Rod.Rod_0022, 22),
			new Rod(global::App.MasterEnum.Rod.Rod_0023, 23),
			new Rod(global::App.MasterEnum.Rod.Rod_0024, 24),
			new Rod(global::App.MasterEnum.Rod.Rod_0021, 21),
			new Rod(global::App.MasterEnum.Rod.Rod_0031, 31),
			new Rod(global::App.MasterEnum.Rod.Rod_0039, 39),
			new Rod(global::App.MasterEnum.Rod.Rod_0037, 37),
			new Rod(global::App.MasterEnum.Rod.Rod_0028, 28),
			new Rod(global::App.MasterEnum.Rod.Rod_0040, 40),
			new Rod(global::App.MasterEnum.Rod.Rod_0030, 30),
			new Rod(global::App.MasterEnum.Rod.Rod_0029, 29),
			new Rod(global::App.MasterEnum.Rod.Rod_0038, 38),
			new Rod(global::App.MasterEnum.Rod.Rod_0033, 33),
			new Rod(global::App.MasterEnum.Rod.Rod_0034, 34),
			new Rod(global::App.MasterEnum.Rod.Rod_0035, 35),
			new Rod(global::App.MasterEnum.Rod.Rod_0036, 36),
			new Rod(global::App.MasterEnum.Rod.Rod_0027, 27),
			new Rod(global::App.MasterEnum.Rod.Rod_0032, 32),
			new Rod(global::App.MasterEnum.Rod.Rod_0026, 26),
			new Rod(global::App.MasterEnum.Rod.Rod_0025, 25),
			new Rod(global::App.MasterEnum.Rod.Rod_0201, 41),
			new Rod(global::App.MasterEnum.Rod.Rod_0202, 42),
			new Rod(global::App.MasterEnum.Rod.Rod_0203, 43),
			new Rod(global::App.MasterEnum.Rod.Rod_0204, 44),
			new Rod(global::App.MasterEnum.Rod.Rod_0205, 45),
			new Rod(global::App.MasterEnum.Rod.Rod_0206, 46),
			new Rod(global::App.MasterEnum.Rod.Rod_0207, 47),
			new Rod(global::App.MasterEnum.Rod.Rod_0208, 48),
			new Rod(global::App.MasterEnum.Rod.Rod_0209, 49),
			new Rod(global::App.MasterEnum.Rod.Rod_0210, 50),
			new Rod(global::App.MasterEnum.Rod.Rod_0211, 51),
			new Rod(global::App.MasterEnum.Rod.Rod_0212, 52),
			new Rod(global::App.MasterEnum.Rod.Rod_0213, 53),
			new Rod(global::App.MasterEnum.Rod.Rod_0214, 54),
			new Rod(global::App.MasterEnum.Rod.Rod_0215, 55),
			new Rod(global::App.MasterEnum.Rod.Rod_0216, 56),
			new Rod(global::App.MasterEnum.Rod.Rod_0217, 57),
			new Rod(global::App.MasterEnum.Rod.Rod_0218, 58),
			new Rod(global::App.MasterEnum.Rod.Rod_9998, 9998),
			new Rod(global::App.MasterEnum.Rod.Rod_9999, 9999),
		};
		public static Rod[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.Rod id { get; private set; }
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
		static readonly Dictionary<int, Rod> _keymap = new Dictionary<int, Rod>()
		{
			{ (int)global::App.MasterEnum.Rod.None, _recoards[(int)RIDX._0] },
			{ (int)global::App.MasterEnum.Rod.Rod_0001, _recoards[(int)RIDX._1] },
			{ (int)global::App.MasterEnum.Rod.Rod_0002, _recoards[(int)RIDX._2] },
			{ (int)global::App.MasterEnum.Rod.Rod_0003, _recoards[(int)RIDX._3] },
			{ (int)global::App.MasterEnum.Rod.Rod_0004, _recoards[(int)RIDX._4] },
			{ (int)global::App.MasterEnum.Rod.Rod_0005, _recoards[(int)RIDX._5] },
			{ (int)global::App.MasterEnum.Rod.Rod_0006, _recoards[(int)RIDX._6] },
			{ (int)global::App.MasterEnum.Rod.Rod_0007, _recoards[(int)RIDX._7] },
			{ (int)global::App.MasterEnum.Rod.Rod_0008, _recoards[(int)RIDX._8] },
			{ (int)global::App.MasterEnum.Rod.Rod_0009, _recoards[(int)RIDX._9] },
			{ (int)global::App.MasterEnum.Rod.Rod_0010, _recoards[(int)RIDX._10] },
			{ (int)global::App.MasterEnum.Rod.Rod_0011, _recoards[(int)RIDX._11] },
			{ (int)global::App.MasterEnum.Rod.Rod_0012, _recoards[(int)RIDX._12] },
			{ (int)global::App.MasterEnum.Rod.Rod_0013, _recoards[(int)RIDX._13] },
			{ (int)global::App.MasterEnum.Rod.Rod_0014, _recoards[(int)RIDX._14] },
			{ (int)global::App.MasterEnum.Rod.Rod_0017, _recoards[(int)RIDX._15] },
			{ (int)global::App.MasterEnum.Rod.Rod_0015, _recoards[(int)RIDX._16] },
			{ (int)global::App.MasterEnum.Rod.Rod_0016, _recoards[(int)RIDX._17] },
			{ (int)global::App.MasterEnum.Rod.Rod_0018, _recoards[(int)RIDX._18] },
			{ (int)global::App.MasterEnum.Rod.Rod_0019, _recoards[(int)RIDX._19] },
			{ (int)global::App.MasterEnum.Rod.Rod_0020, _recoards[(int)RIDX._20] },
			{ (int)global::App.MasterEnum.Rod.Rod_0022, _recoards[(int)RIDX._21] },
			{ (int)global::App.MasterEnum.Rod.Rod_0023, _recoards[(int)RIDX._22] },
			{ (int)global::App.MasterEnum.Rod.Rod_0024, _recoards[(int)RIDX._23] },
			{ (int)global::App.MasterEnum.Rod.Rod_0021, _recoards[(int)RIDX._24] },
			{ (int)global::App.MasterEnum.Rod.Rod_0031, _recoards[(int)RIDX._25] },
			{ (int)global::App.MasterEnum.Rod.Rod_0039, _recoards[(int)RIDX._26] },
			{ (int)global::App.MasterEnum.Rod.Rod_0037, _recoards[(int)RIDX._27] },
			{ (int)global::App.MasterEnum.Rod.Rod_0028, _recoards[(int)RIDX._28] },
			{ (int)global::App.MasterEnum.Rod.Rod_0040, _recoards[(int)RIDX._29] },
			{ (int)global::App.MasterEnum.Rod.Rod_0030, _recoards[(int)RIDX._30] },
			{ (int)global::App.MasterEnum.Rod.Rod_0029, _recoards[(int)RIDX._31] },
			{ (int)global::App.MasterEnum.Rod.Rod_0038, _recoards[(int)RIDX._32] },
			{ (int)global::App.MasterEnum.Rod.Rod_0033, _recoards[(int)RIDX._33] },
			{ (int)global::App.MasterEnum.Rod.Rod_0034, _recoards[(int)RIDX._34] },
			{ (int)global::App.MasterEnum.Rod.Rod_0035, _recoards[(int)RIDX._35] },
			{ (int)global::App.MasterEnum.Rod.Rod_0036, _recoards[(int)RIDX._36] },
			{ (int)global::App.MasterEnum.Rod.Rod_0027, _recoards[(int)RIDX._37] },
			{ (int)global::App.MasterEnum.Rod.Rod_0032, _recoards[(int)RIDX._38] },
			{ (int)global::App.MasterEnum.Rod.Rod_0026, _recoards[(int)RIDX._39] },
			{ (int)global::App.MasterEnum.Rod.Rod_0025, _recoards[(int)RIDX._40] },
			{ (int)global::App.MasterEnum.Rod.Rod_0201, _recoards[(int)RIDX._41] },
			{ (int)global::App.MasterEnum.Rod.Rod_0202, _recoards[(int)RIDX._42] },
			{ (int)global::App.MasterEnum.Rod.Rod_0203, _recoards[(int)RIDX._43] },
			{ (int)global::App.MasterEnum.Rod.Rod_0204, _recoards[(int)RIDX._44] },
			{ (int)global::App.MasterEnum.Rod.Rod_0205, _recoards[(int)RIDX._45] },
			{ (int)global::App.MasterEnum.Rod.Rod_0206, _recoards[(int)RIDX._46] },
			{ (int)global::App.MasterEnum.Rod.Rod_0207, _recoards[(int)RIDX._47] },
			{ (int)global::App.MasterEnum.Rod.Rod_0208, _recoards[(int)RIDX._48] },
			{ (int)global::App.MasterEnum.Rod.Rod_0209, _recoards[(int)RIDX._49] },
			{ (int)global::App.MasterEnum.Rod.Rod_0210, _recoards[(int)RIDX._50] },
			{ (int)global::App.MasterEnum.Rod.Rod_0211, _recoards[(int)RIDX._51] },
			{ (int)global::App.MasterEnum.Rod.Rod_0212, _recoards[(int)RIDX._52] },
			{ (int)global::App.MasterEnum.Rod.Rod_0213, _recoards[(int)RIDX._53] },
			{ (int)global::App.MasterEnum.Rod.Rod_0214, _recoards[(int)RIDX._54] },
			{ (int)global::App.MasterEnum.Rod.Rod_0215, _recoards[(int)RIDX._55] },
			{ (int)global::App.MasterEnum.Rod.Rod_0216, _recoards[(int)RIDX._56] },
			{ (int)global::App.MasterEnum.Rod.Rod_0217, _recoards[(int)RIDX._57] },
			{ (int)global::App.MasterEnum.Rod.Rod_0218, _recoards[(int)RIDX._58] },
			{ (int)global::App.MasterEnum.Rod.Rod_9998, _recoards[(int)RIDX._59] },
			{ (int)global::App.MasterEnum.Rod.Rod_9999, _recoards[(int)RIDX._60] },
		};
		public static Rod Select(global::App.MasterEnum.Rod id)
		{
			Rod ret;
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
