using System.Collections.Generic;

namespace App.MasterData
{
	/// <summary>
	/// AchievementKind master records.
	/// </summary>
	public class AchievementKind
	{
		private static bool _RuntimeInitializeOnLoadMethod = false;

		public AchievementKind(global::App.MasterEnum.AchievementKind id, int value)
		{
			this.id = id;
			this.value = value;
		}

		static readonly AchievementKind[] _recoards = new AchievementKind[]
		{
			new AchievementKind(global::App.MasterEnum.AchievementKind.None, 0),
			new AchievementKind(global::App.MasterEnum.AchievementKind.Rank, 1),
			new AchievementKind(global::App.MasterEnum.AchievementKind.HP, 2),
			new AchievementKind(global::App.MasterEnum.AchievementKind.POW, 3),
			new AchievementKind(global::App.MasterEnum.AchievementKind.HIT, 4),
			new AchievementKind(global::App.MasterEnum.AchievementKind.DEF, 5),
			new AchievementKind(global::App.MasterEnum.AchievementKind.AVO, 6),
			new AchievementKind(global::App.MasterEnum.AchievementKind.SPD, 7),
			new AchievementKind(global::App.MasterEnum.AchievementKind.Win, 8),
			new AchievementKind(global::App.MasterEnum.AchievementKind.Prize, 9),
			new AchievementKind(global::App.MasterEnum.AchievementKind.Ability, 10),
			new AchievementKind(global::App.MasterEnum.AchievementKind.Special, 11),
			new AchievementKind(global::App.MasterEnum.AchievementKind.Turn, 12),
			new AchievementKind(global::App.MasterEnum.AchievementKind.ADVClear, 13),
			new AchievementKind(global::App.MasterEnum.AchievementKind.ADVGetItem, 14),
			new AchievementKind(global::App.MasterEnum.AchievementKind.FastClear, 15),
		};
		public static AchievementKind[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.AchievementKind id { get; private set; }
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
		}
		static readonly Dictionary<int, AchievementKind> _keymap = new Dictionary<int, AchievementKind>()
		{
			{ (int)global::App.MasterEnum.AchievementKind.None, _recoards[(int)RIDX._0] },
			{ (int)global::App.MasterEnum.AchievementKind.Rank, _recoards[(int)RIDX._1] },
			{ (int)global::App.MasterEnum.AchievementKind.HP, _recoards[(int)RIDX._2] },
			{ (int)global::App.MasterEnum.AchievementKind.POW, _recoards[(int)RIDX._3] },
			{ (int)global::App.MasterEnum.AchievementKind.HIT, _recoards[(int)RIDX._4] },
			{ (int)global::App.MasterEnum.AchievementKind.DEF, _recoards[(int)RIDX._5] },
			{ (int)global::App.MasterEnum.AchievementKind.AVO, _recoards[(int)RIDX._6] },
			{ (int)global::App.MasterEnum.AchievementKind.SPD, _recoards[(int)RIDX._7] },
			{ (int)global::App.MasterEnum.AchievementKind.Win, _recoards[(int)RIDX._8] },
			{ (int)global::App.MasterEnum.AchievementKind.Prize, _recoards[(int)RIDX._9] },
			{ (int)global::App.MasterEnum.AchievementKind.Ability, _recoards[(int)RIDX._10] },
			{ (int)global::App.MasterEnum.AchievementKind.Special, _recoards[(int)RIDX._11] },
			{ (int)global::App.MasterEnum.AchievementKind.Turn, _recoards[(int)RIDX._12] },
			{ (int)global::App.MasterEnum.AchievementKind.ADVClear, _recoards[(int)RIDX._13] },
			{ (int)global::App.MasterEnum.AchievementKind.ADVGetItem, _recoards[(int)RIDX._14] },
			{ (int)global::App.MasterEnum.AchievementKind.FastClear, _recoards[(int)RIDX._15] },
		};
		public static AchievementKind Select(global::App.MasterEnum.AchievementKind id)
		{
			AchievementKind ret;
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
