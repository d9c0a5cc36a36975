/*
 * Holds game-wide limits, master item and rod IDs, per-status tables and rare adventure helpers.
 * Most values are compile-time constants. The sorting layer IDs are filled by the static
 * constructor from Unity layer names. The grow-rate maximum, status labels and arena rank titles
 * stay at 0 or null until OnMasterDataPreprocess runs, because it reads the ADV and MapStatus
 * master tables and the LTX strings.
 */
using UnityEngine;
using App;

namespace App
{
	public static class AppConst
	{
		/// <summary> リリースデータバージョン番号 </summary>
		public const int ReleaseVersion = 3;
		/// <summary> PVP通信データバージョン番号 </summary>
		public const int PvPNetDataVersion = 3;
		/// <summary> マップデータのシリアライズバージョン番号 </summary>
		public const int MapSerializedVersion = 3;
		/// <summary> マップUID文字数 </summary>
		public const int MapUIDLength = 6;

		/// <summary> ダメージ数値の最大 </summary>
		public const int MaxDamage = 9999;

		/// <summary> ラウンド戦の最大回数 </summary>
		public const int RoundMaxNum = 5;

		/// <summary> アイテムの最大所持数 </summary>
		public const int ItemMaxNum = 999;

		/// <summary> マップ解放最大数 </summary>
		public const int MapMaxNum = 60;

		/// <summary> 所持金の最大値 </summary>
		public const long MaxMoney = 999999999;

		/// <summary> 契約期間の最大値 </summary>
		public const int MaxContractPeriod = 70;

		/// <summary> 初期資金によって稼げる契約期間の最大値 </summary>
		public const int MaxInitialContractPeriod = 50;

		/// <summary> 飼育経験値の最大値 </summary>
		public const int BreederExpMax = 999999999;

		/// <summary> 牧場イベントが同時に起こる最大数 </summary>
		public const int EventConcurrentHappenLimit = 3;

		/// <summary> 究極の竿使用数の制限 </summary>
		public const int UltimateRodNumLimit = 3;

		/// <summary> ADVはレア発生有無のルート分岐があり、これが全分岐を網羅したときのステータスの最大変更比率 </summary>
		public static float ADVStatusGrowRateMax { get { return _ADVStatusGrowRateMax; } }
		/// <summary>
		/// Stays 0 until OnMasterDataPreprocess scans the master tables and stores the highest
		/// adjust found.
		/// </summary>
		private static float _ADVStatusGrowRateMax = 0f;

		public static string ColorCodePaleRed { get { return "#FF5433FF"; } }

		/// <summary> 名前の文字数上限 </summary>
		public const int NameLengthMax = 8;

		public static readonly Vector2 ItemIconOffset = new Vector2(0f, 7f);

		public const MasterEnum.Rod InitialEquipRod = MasterEnum.Rod.Rod_0001;

		public const MasterEnum.Item GoldItemID = MasterEnum.Item.Item_0501;	// 金
		public const MasterEnum.Item DailyPointItemID = MasterEnum.Item.Item_0502;	// 本日の戦歴
		public const MasterEnum.Item PresentItemID = MasterEnum.Item.Item_0900;		// ニンゲンからのプレゼント
		public const MasterEnum.Item MorshmydeathContractItemID = MasterEnum.Item.Item_0713;		// モルスミデスの飼育契約券

		/// <summary>
		/// Resolved through AppPath when the type initializes: Male gives "plc_0101" and Female
		/// gives "plc_0201".
		/// </summary>
		public static readonly string PlayerBoySPA_ShortFilename = AppPath.ShortFilename_PlayerCharaSPA(Sex.Male);
		public static readonly string PlayerGirlSPA_ShortFilename = AppPath.ShortFilename_PlayerCharaSPA(Sex.Female);

		public const int BackUpAgainElapsedDays = 30;

		/// <summary> ステータス値上限チェック／ステータスチェック用：値の上限(data_ステータス上限.csv) </summary>
		public static readonly int[] StatusMaxValueArray = new int[6] { 5000, AppConst.ItemMaxNum, AppConst.ItemMaxNum, AppConst.ItemMaxNum, AppConst.ItemMaxNum, AppConst.ItemMaxNum };
		/// <summary> ステータスチェック用：値の目標(data_ステータス上限.csv) </summary>
		public static readonly int[] StatusWellGrowArray = new int[6] { 60, 12, 16, 16, 16, 16 };
		/// <summary> ステータスチェック用：値の目標(data_ステータス上限.csv) </summary>
		public static readonly int[] StatusVeryWellGrowArray = new int[6] { 80, 16, 24, 24, 24, 24 };
		/// <summary> ステータスチェック用：値の目標(data_ステータス上限.csv) </summary>
		public static readonly int[] StatusUltimateWellGrowArray = new int[6] { 120, 24, 36, 36, 36, 36 };
		/// <summary> ステータスチェック用：値の目標(data_ステータス上限.csv) </summary>
		public static readonly int[] StatusNotWellGrowArray = new int[6] { 30, 7, 4, 4, 4, 4 };

		/// <summary>
		/// Null until OnMasterDataPreprocess fills it. The order is HP, POW, HIT, DEF, AVO, SPD,
		/// the same order as the six-entry status arrays above.
		/// </summary>
		public static string[] StatusLabelArray { get { return _StatusLabelArray; } }
		private static string[] _StatusLabelArray = null;

		/// <summary>
		/// Null until OnMasterDataPreprocess fills it with eight titles from D up to GC, indexed in
		/// that order.
		/// </summary>
		public static string[] AreanaRankTitle { get { return _AreanaRankTitle; } }
		private static string[] _AreanaRankTitle = null;

		public static readonly string[] StatusGuageBarSpriteNames = new string[6] { "st_gauge_bar_01", "st_gauge_bar_02", "st_gauge_bar_03", "st_gauge_bar_04", "st_gauge_bar_05", "st_gauge_bar_06" };

		/// <summary>
		/// The initial 0 is replaced in the static constructor, which runs after these field
		/// initializers.
		/// </summary>
		public static readonly int SortingLayerID_BG = 0;
		public static readonly int SortingLayerID_Object = 0;
		public static readonly int SortingLayerID_Default = 0;
		public static readonly int SortingLayerID_Effect = 0;

		/// <summary>
		/// The order matters, because RareDesitnationID values are used as indexes into this array.
		/// </summary>
		public static readonly MasterEnum.ADVLocation[] RareADVLocations = new MasterEnum.ADVLocation[]
		{
			MasterEnum.ADVLocation.Rare1,
			MasterEnum.ADVLocation.Rare2,
			MasterEnum.ADVLocation.Rare3,
		};
		public const MasterEnum.Event RareDestinationUnlockEventID = MasterEnum.Event.Event_MarpoloStory;

		/// <summary>
		/// Each value except MaxNum is an index into RareADVLocations, and MaxNum equals its length
		/// of 3.
		/// </summary>
		public enum RareDesitnationID
		{
			Bredernia,
			Dralantis,
			HellLand,
			MaxNum,
		}
		/// <summary>
		/// HellLand is index 2, so only Rare3 counts as the cave destination.
		/// </summary>
		public static bool IsRareADVDestCave(MasterEnum.ADVLocation advLoc)
		{
			return RareADVLocations[(int)RareDesitnationID.HellLand] == advLoc;
		}
		/// <summary>
		/// Uses a linear scan over the three rare locations; any other location returns false.
		/// </summary>
		public static bool IsRareADV(MasterEnum.ADVLocation advLocID)
		{
			for (int i = 0; i < AppConst.RareADVLocations.Length; i++)
			{
				if (AppConst.RareADVLocations[i] == advLocID)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Looks up each sorting layer ID by its name once, before the class is first used.
		/// </summary>
		static AppConst()
		{
			SortingLayerID_BG = UnityEngine.SortingLayer.NameToID("BG");
			SortingLayerID_Object = UnityEngine.SortingLayer.NameToID("Object");
			SortingLayerID_Default = UnityEngine.SortingLayer.NameToID("Default");
			SortingLayerID_Effect = UnityEngine.SortingLayer.NameToID("Effect");
		}

		public static void OnMasterDataPreprocess()
		{
			// Highest adjust over every ADV and MapStatus row except None, with 0 as the
			// floor; e.g. rows with highest values 1.2 and 1.5 give 1.5.
			float statusAdvMax = 0f;
			foreach (var adv in MasterData.ADV.recoards)
			{
				if (adv.id == MasterEnum.ADV.None)	// 成長率なし
					continue;
				statusAdvMax = Mathf.Max(
					adv.HPAdjust,
					adv.POWAdjust,
					adv.HITAdjust,
					adv.DEFAdjust,
					adv.AVOAdjust,
					adv.SPDAdjust,
					statusAdvMax);
			}
			foreach (var range in MasterData.MapStatus.recoards)
			{
				if (range.id == MasterEnum.MapStatus.None)	// 成長率なし
					continue;
				statusAdvMax = Mathf.Max(
					range.HP,
					range.POW,
					range.HIT,
					range.DEF,
					range.AVO,
					range.SPD,
					statusAdvMax);
			}
			// Published only after both tables have been scanned, so the value covers every ADV
			// and MapStatus row.
			_ADVStatusGrowRateMax = statusAdvMax;

			// Labels are read from LTX at this point, so they reflect whatever text is loaded when
			// this method is called.
			_StatusLabelArray = new string[6] { LTX.Common_StatusHP, LTX.Common_StatusPOW, LTX.Common_StatusHIT, LTX.Common_StatusDEF, LTX.Common_StatusAVO, LTX.Common_StatusSPD };
			_AreanaRankTitle = new string[8] { LTX.Common_RankD, LTX.Common_RankC, LTX.Common_RankB, LTX.Common_RankA, LTX.Common_RankS, LTX.Common_RankSS, LTX.Common_RankAC, LTX.Common_RankGC };
		}

		/// <summary>
		/// Keeps a status between 1 and that status's cap. For example, index 0 with 7000 gives
		/// 5000, and any other index with 0 gives 1.
		/// </summary>
		public static int ClampStatusMaxValue(int value, StatusElement elem)
		{
			return Mathf.Clamp(value, 1, StatusMaxValueArray[(int)elem]);
		}
	}
}
