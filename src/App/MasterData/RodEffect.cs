using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// RodEffect master records.
	/// </summary>
	public class RodEffect
	{
		private static bool _RuntimeInitializeOnLoadMethod = false;

		public RodEffect(global::App.MasterEnum.RodEffect id, int value)
		{
			this.id = id;
			this.value = value;
		}

		static readonly RodEffect[] _recoards = new RodEffect[]
		{
			new RodEffect(global::App.MasterEnum.RodEffect.None, 0),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0001, 1),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0002, 2),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0003, 3),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0004, 4),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0005, 5),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0006, 6),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0007, 7),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0008, 8),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0009, 9),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0010, 10),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0011, 11),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0012, 12),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0013, 13),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0014, 14),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0015, 15),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0016, 16),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0017, 17),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0018, 18),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0019, 19),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0020, 20),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0021, 21),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0022, 22),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0023, 23),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0024, 24),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0025, 25),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0026, 26),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0027, 27),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0028, 28),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0029, 29),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0030, 30),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0031, 31),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0032, 32),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0033, 33),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0034, 34),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0035, 35),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0036, 36),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0037, 37),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0038, 38),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0039, 39),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0040, 40),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0041, 41),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0042, 42),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0043, 43),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0044, 44),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0045, 45),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0046, 46),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0047, 47),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0048, 48),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0049, 49),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0050, 50),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0051, 51),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0052, 52),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0053, 53),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0054, 54),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0055, 55),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0056, 56),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0057, 57),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0058, 58),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0059, 59),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0060, 60),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0061, 61),
			new RodEffect(global::App.MasterEnum.RodEffect.RodEffect_0062, 62),
		};
		public static RodEffect[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.RodEffect id { get; private set; }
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
		}
		static readonly Dictionary<int, RodEffect> _keymap = new Dictionary<int, RodEffect>()
		{
			{ (int)global::App.MasterEnum.RodEffect.None, _recoards[(int)RIDX._0] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0001, _recoards[(int)RIDX._1] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0002, _recoards[(int)RIDX._2] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0003, _recoards[(int)RIDX._3] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0004, _recoards[(int)RIDX._4] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0005, _recoards[(int)RIDX._5] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0006, _recoards[(int)RIDX._6] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0007, _recoards[(int)RIDX._7] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0008, _recoards[(int)RIDX._8] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0009, _recoards[(int)RIDX._9] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0010, _recoards[(int)RIDX._10] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0011, _recoards[(int)RIDX._11] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0012, _recoards[(int)RIDX._12] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0013, _recoards[(int)RIDX._13] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0014, _recoards[(int)RIDX._14] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0015, _recoards[(int)RIDX._15] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0016, _recoards[(int)RIDX._16] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0017, _recoards[(int)RIDX._17] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0018, _recoards[(int)RIDX._18] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0019, _recoards[(int)RIDX._19] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0020, _recoards[(int)RIDX._20] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0021, _recoards[(int)RIDX._21] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0022, _recoards[(int)RIDX._22] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0023, _recoards[(int)RIDX._23] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0024, _recoards[(int)RIDX._24] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0025, _recoards[(int)RIDX._25] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0026, _recoards[(int)RIDX._26] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0027, _recoards[(int)RIDX._27] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0028, _recoards[(int)RIDX._28] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0029, _recoards[(int)RIDX._29] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0030, _recoards[(int)RIDX._30] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0031, _recoards[(int)RIDX._31] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0032, _recoards[(int)RIDX._32] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0033, _recoards[(int)RIDX._33] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0034, _recoards[(int)RIDX._34] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0035, _recoards[(int)RIDX._35] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0036, _recoards[(int)RIDX._36] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0037, _recoards[(int)RIDX._37] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0038, _recoards[(int)RIDX._38] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0039, _recoards[(int)RIDX._39] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0040, _recoards[(int)RIDX._40] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0041, _recoards[(int)RIDX._41] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0042, _recoards[(int)RIDX._42] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0043, _recoards[(int)RIDX._43] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0044, _recoards[(int)RIDX._44] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0045, _recoards[(int)RIDX._45] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0046, _recoards[(int)RIDX._46] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0047, _recoards[(int)RIDX._47] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0048, _recoards[(int)RIDX._48] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0049, _recoards[(int)RIDX._49] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0050, _recoards[(int)RIDX._50] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0051, _recoards[(int)RIDX._51] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0052, _recoards[(int)RIDX._52] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0053, _recoards[(int)RIDX._53] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0054, _recoards[(int)RIDX._54] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0055, _recoards[(int)RIDX._55] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0056, _recoards[(int)RIDX._56] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0057, _recoards[(int)RIDX._57] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0058, _recoards[(int)RIDX._58] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0059, _recoards[(int)RIDX._59] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0060, _recoards[(int)RIDX._60] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0061, _recoards[(int)RIDX._61] },
			{ (int)global::App.MasterEnum.RodEffect.RodEffect_0062, _recoards[(int)RIDX._62] },
		};
		public static RodEffect Select(global::App.MasterEnum.RodEffect id)
		{
			RodEffect ret;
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
