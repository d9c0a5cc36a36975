using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// Growth events of feeding: the good ones raise and the bad ones lower a status (or level, or turns) by min to max; one event per category is drawn.
	/// </summary>
	public class DragonGrowthEvent
	{
		public static List<DragonGrowthEvent> goodRecords { get; private set; }
		public static List<DragonGrowthEvent> badRecords { get; private set; }

		public DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent id, int value, int category, int ratio, int min, int max, bool good)
		{
			this.id = id;
			this.value = value;
			this.category = category;
			this.ratio = ratio;
			this.min = min;
			this.max = max;
			this.good = good;
		}

		static readonly DragonGrowthEvent[] _recoards = new DragonGrowthEvent[]
		{
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.None, 0, 0, 0, 0, 0, false),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HpUP, 1, 1, 1, 1, 3, true),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_PowUP, 2, 1, 1, 1, 3, true),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HitUP, 3, 1, 1, 1, 3, true),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_DefUP, 4, 1, 1, 1, 3, true),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AvoUP, 5, 1, 1, 1, 3, true),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpdUP, 6, 1, 1, 1, 3, true),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiLvUP1, 7, 2, 1, 1, 3, true),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiLvUP2, 8, 2, 1, 1, 3, true),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiAllUP1, 9, 2, 1, 1, 3, true),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AbiAllUP2, 10, 2, 1, 1, 3, true),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpLvUP1, 11, 3, 1, 1, 3, true),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpLvUP2, 12, 3, 1, 1, 3, true),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpAllUP1, 13, 3, 1, 1, 3, true),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpAllUP2, 14, 3, 1, 1, 3, true),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_TurnUP, 15, 4, 1, 1, 3, true),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HpDown, 16, 1, 1, 1, 3, false),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_PowDown, 17, 1, 1, 1, 3, false),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_HitDown, 18, 1, 1, 1, 3, false),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_DefDown, 19, 1, 1, 1, 3, false),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_AvoDown, 20, 1, 1, 1, 3, false),
			new DragonGrowthEvent(global::App.MasterEnum.DragonGrowthEvent.DragonGrowthEvent_SpdDown, 21, 1, 1, 1, 3, false),
		};
		public static DragonGrowthEvent[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.DragonGrowthEvent id { get; private set; }
		public int value { get; private set; }
		public int category { get; private set; }
		public int ratio { get; private set; }
		public int min { get; private set; }
		public int max { get; private set; }
		public bool good { get; private set; }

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
			{ 0, _recoards[(int)RIDX._0] },
			{ 1, _recoards[(int)RIDX._1] },
			{ 2, _recoards[(int)RIDX._2] },
			{ 3, _recoards[(int)RIDX._3] },
			{ 4, _recoards[(int)RIDX._4] },
			{ 5, _recoards[(int)RIDX._5] },
			{ 6, _recoards[(int)RIDX._6] },
			{ 7, _recoards[(int)RIDX._7] },
			{ 8, _recoards[(int)RIDX._8] },
			{ 9, _recoards[(int)RIDX._9] },
			{ 10, _recoards[(int)RIDX._10] },
			{ 11, _recoards[(int)RIDX._11] },
			{ 12, _recoards[(int)RIDX._12] },
			{ 13, _recoards[(int)RIDX._13] },
			{ 14, _recoards[(int)RIDX._14] },
			{ 15, _recoards[(int)RIDX._15] },
			{ 16, _recoards[(int)RIDX._16] },
			{ 17, _recoards[(int)RIDX._17] },
			{ 18, _recoards[(int)RIDX._18] },
			{ 19, _recoards[(int)RIDX._19] },
			{ 20, _recoards[(int)RIDX._20] },
			{ 21, _recoards[(int)RIDX._21] },
		};
		public static DragonGrowthEvent Select(global::App.MasterEnum.DragonGrowthEvent id)
		{
			DragonGrowthEvent ret;
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			return null;
		}

		public static void Preprocess()
		{
			goodRecords = new List<DragonGrowthEvent>();
			badRecords = new List<DragonGrowthEvent>();
			for (int i = 0; i < _recoards.Length; ++i)
			{
				if (_recoards[i].id == global::App.MasterEnum.DragonGrowthEvent.None) continue;
				if (_recoards[i].good)
					goodRecords.Add(_recoards[i]);
				else
					badRecords.Add(_recoards[i]);
			}
		}
	}
}
