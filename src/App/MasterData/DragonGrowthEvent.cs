using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// DragonGrowthEvent master records.
	/// </summary>
	public class DragonGrowthEvent
	{
		private static bool _RuntimeInitializeOnLoadMethod = false;

		public DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent id, int value)
		{
			this.id = id;
			this.value = value;
		}

		static readonly DragonGrowthEvent[] _recoards = new DragonGrowthEvent[]
		{
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.None, 0),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HpUP, 1),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_PowUP, 2),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HitUP, 3),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_DefUP, 4),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AvoUP, 5),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpdUP, 6),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiLvUP1, 7),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiLvUP2, 8),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiAllUP1, 9),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiAllUP2, 10),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpLvUP1, 11),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpLvUP2, 12),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpAllUP1, 13),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpAllUP2, 14),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_TurnUP, 15),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HpDown, 16),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_PowDown, 17),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HitDown, 18),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_DefDown, 19),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AvoDown, 20),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpdDown, 21),
		};
		public static DragonGrowthEvent[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.DragonGrowthEvent id { get; private set; }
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
		}
		static readonly Dictionary<int, DragonGrowthEvent> _keymap = new Dictionary<int, DragonGrowthEvent>()
		{
			{ (int)global::App.MasterEnum.DragonGrowthEvent.None, _recoards[(int)RIDX._0] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HpUP, _recoards[(int)RIDX._1] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_PowUP, _recoards[(int)RIDX._2] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HitUP, _recoards[(int)RIDX._3] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_DefUP, _recoards[(int)RIDX._4] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AvoUP, _recoards[(int)RIDX._5] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpdUP, _recoards[(int)RIDX._6] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiLvUP1, _recoards[(int)RIDX._7] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiLvUP2, _recoards[(int)RIDX._8] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiAllUP1, _recoards[(int)RIDX._9] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiAllUP2, _recoards[(int)RIDX._10] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpLvUP1, _recoards[(int)RIDX._11] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpLvUP2, _recoards[(int)RIDX._12] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpAllUP1, _recoards[(int)RIDX._13] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpAllUP2, _recoards[(int)RIDX._14] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_TurnUP, _recoards[(int)RIDX._15] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HpDown, _recoards[(int)RIDX._16] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_PowDown, _recoards[(int)RIDX._17] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HitDown, _recoards[(int)RIDX._18] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_DefDown, _recoards[(int)RIDX._19] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AvoDown, _recoards[(int)RIDX._20] },
			{ (int)global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpdDown, _recoards[(int)RIDX._21] },
		};
		public static DragonGrowthEvent Select(global::App.MasterEnum.DragonGrowthEvent id)
		{
			DragonGrowthEvent ret;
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
