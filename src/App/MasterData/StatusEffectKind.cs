/*
 * Defines the fixed table of 34 status-effect rows, values 0 to 33, each carrying the stat it
 * touches, buff and debuff flags, good and bad markers, an antiClearBuff flag, an icon name,
 * whether the icon varies per level, and the text shown for it. Rows are built once into a static
 * array, a dictionary maps each integer value to its row, and Select turns an enum id into a row
 * through that dictionary. Row order, value and dictionary key all line up, so index 12 is RedHIT
 * with value 12.
 */
using System.Collections.Generic;

using App.MasterEnum;

namespace App.MasterData
{
	public class StatusEffectKind
	{
		/// <summary>
		/// Stores eleven positional values in the order given; isBuff, isDebuff, goodSE, badSE and
		/// antiClearBuff are five bools side by side, so a swapped pair compiles without error and
		/// only shows up as wrong behaviour. New rows must keep this exact argument order.
		/// </summary>
		public StatusEffectKind(global::App.MasterEnum.StatusEffectKind id, int value, global::App.MasterEnum.BuffST buffST, bool isBuff, bool isDebuff, bool goodSE, bool badSE, bool antiClearBuff, string iconName, bool existsIconPerLv, string displayText)
		{
			this.id = id;
			this.value = value;
			this.buffST = buffST;
			this.isBuff = isBuff;
			this.isDebuff = isDebuff;
			this.goodSE = goodSE;
			this.badSE = badSE;
			this.antiClearBuff = antiClearBuff;
			this.iconName = iconName;
			this.existsIconPerLv = existsIconPerLv;
			this.displayText = displayText;
		}

		/// <summary>
		/// Column rules the data keeps: buffST names a stat only on the six Bst rows for POW to CRI
		/// and the six matching Red rows, and is None elsewhere; isBuff is true only on values 1 to
		/// 6 and isDebuff only on 11 to 16. No row sets both goodSE and badSE, and None, ClearBuff
		/// and ClearDebuff set neither. Must stay above _keymap, which reads it during static
		/// initialization.
		/// </summary>
		static readonly StatusEffectKind[] _recoards = new StatusEffectKind[]
		{
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.None, 0, global::App.MasterEnum.BuffST.None, false, false, false, false, false, string.Empty, false, string.Empty),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.BstPOW, 1, global::App.MasterEnum.BuffST.POW, true, false, true, false, false, "icon_state_01", true, "POW UP"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.BstHIT, 2, global::App.MasterEnum.BuffST.HIT, true, false, true, false, false, "icon_state_02", true, "HIT UP"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.BstDEF, 3, global::App.MasterEnum.BuffST.DEF, true, false, true, false, false, "icon_state_03", true, "DEF UP"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.BstAVO, 4, global::App.MasterEnum.BuffST.AVO, true, false, true, false, false, "icon_state_04", true, "AVO UP"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.BstSPD, 5, global::App.MasterEnum.BuffST.SPD, true, false, true, false, false, "icon_state_05", true, "SPD UP"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.BstCRI, 6, global::App.MasterEnum.BuffST.CRI, true, false, true, false, false, "icon_state_06", true, "CRI UP"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.SureHIT, 7, global::App.MasterEnum.BuffST.None, false, false, true, false, false, "icon_state_07", false, "SURE HIT"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.Veil, 8, global::App.MasterEnum.BuffST.None, false, false, true, false, false, "icon_state_08", false, "VEIL"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.Regen, 9, global::App.MasterEnum.BuffST.None, false, false, true, false, false, "icon_state_09", false, "REGEN"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.Healthy, 10, global::App.MasterEnum.BuffST.None, false, false, true, false, false, "icon_state_10", false, "HEALTHY"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.RedPOW, 11, global::App.MasterEnum.BuffST.POW, false, true, false, true, false, "icon_state_11", true, "POW DOWN"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.RedHIT, 12, global::App.MasterEnum.BuffST.HIT, false, true, false, true, false, "icon_state_12", true, "HIT DOWN"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.RedDEF, 13, global::App.MasterEnum.BuffST.DEF, false, true, false, true, false, "icon_state_13", true, "DEF DOWN"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.RedAVO, 14, global::App.MasterEnum.BuffST.AVO, false, true, false, true, false, "icon_state_14", true, "AVO DOWN"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.RedSPD, 15, global::App.MasterEnum.BuffST.SPD, false, true, false, true, false, "icon_state_15", true, "SPD DOWN"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.RedCRI, 16, global::App.MasterEnum.BuffST.CRI, false, true, false, true, false, string.Empty, true, "CRI DOWN"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.Seal, 17, global::App.MasterEnum.BuffST.None, false, false, false, true, false, "icon_state_16", false, "SEAL"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.ClearBuff, 18, global::App.MasterEnum.BuffST.None, false, false, false, false, false, string.Empty, false, "CLEAR BUFF"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.ClearDebuff, 19, global::App.MasterEnum.BuffST.None, false, false, false, false, false, string.Empty, false, "CLEAR DEBUFF"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.Invinsible, 20, global::App.MasterEnum.BuffST.None, false, false, true, false, false, "icon_state_22", false, "INVINSIBLE"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.CureDown, 21, global::App.MasterEnum.BuffST.None, false, false, false, true, false, "icon_state_23", false, "CURE DOWN"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.Sleep, 22, global::App.MasterEnum.BuffST.None, false, false, false, true, false, "icon_state_24", false, "SLEEP"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.MaximumCombo, 23, global::App.MasterEnum.BuffST.None, false, false, true, false, false, "icon_state_18", false, "MAX HIT"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.AvoidCounter, 24, global::App.MasterEnum.BuffST.None, false, false, true, false, false, "icon_state_17", false, "COUNTER"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.BstBreath, 25, global::App.MasterEnum.BuffST.None, false, false, true, false, false, "icon_state_20", false, "BREATH UP"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.BstFang, 26, global::App.MasterEnum.BuffST.None, false, false, true, false, false, "icon_state_21", false, "FANG UP"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.BstMultiBeat, 27, global::App.MasterEnum.BuffST.None, false, false, true, false, false, "icon_state_19", false, "HIT DAMAGE UP"),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.RedBadDuration, 28, global::App.MasterEnum.BuffST.None, false, false, true, false, true, "icon_state_25", false, string.Empty),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.BstStrongBeat, 29, global::App.MasterEnum.BuffST.None, false, false, true, false, true, "icon_state_26", false, string.Empty),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.ExtendComboLimit, 30, global::App.MasterEnum.BuffST.None, false, false, true, false, true, "icon_state_27", false, string.Empty),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.IgnoreCRI, 31, global::App.MasterEnum.BuffST.None, false, false, true, false, true, "icon_state_28", false, string.Empty),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.IgnoreSureHit, 32, global::App.MasterEnum.BuffST.None, false, false, true, false, true, "icon_state_29", false, string.Empty),
			new StatusEffectKind(global::App.MasterEnum.StatusEffectKind.InitialBoost, 33, global::App.MasterEnum.BuffST.None, false, false, true, false, true, "icon_state_30", false, string.Empty),
		};
		/// <summary>
		/// Returns the same array every time, not a copy.
		/// </summary>
		public static StatusEffectKind[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.StatusEffectKind id { get; private set; }
		public int value { get; private set; }
		public global::App.MasterEnum.BuffST buffST { get; private set; }
		public bool isBuff { get; private set; }
		public bool isDebuff { get; private set; }
		public bool goodSE { get; private set; }
		public bool badSE { get; private set; }
		public bool antiClearBuff { get; private set; }
		/// <summary>
		/// Empty for None, RedCRI, ClearBuff and ClearDebuff, so code that loads an icon by this
		/// name has to handle the empty string.
		/// </summary>
		public string iconName { get; private set; }
		/// <summary>
		/// True on the twelve rows that also name a stat in buffST, values 1 to 6 and 11 to 16, and
		/// false on all others.
		/// </summary>
		public bool existsIconPerLv { get; private set; }
		/// <summary>
		/// Empty for None and for values 28 to 33.
		/// </summary>
		public string displayText { get; private set; }

		/// <summary>
		/// Gives a name to each array slot from 0 to 33; each member equals its index, which is how
		/// _keymap picks rows.
		/// </summary>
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
		/// <summary>
		/// Maps each integer 0 to 33 to the row at the same index. It holds the row objects
		/// themselves, so replacing a slot in recoards later would not change what Select returns.
		/// </summary>
		static readonly Dictionary<int, StatusEffectKind> _keymap = new Dictionary<int, StatusEffectKind>()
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
			{ 22, _recoards[(int)RIDX._22] },
			{ 23, _recoards[(int)RIDX._23] },
			{ 24, _recoards[(int)RIDX._24] },
			{ 25, _recoards[(int)RIDX._25] },
			{ 26, _recoards[(int)RIDX._26] },
			{ 27, _recoards[(int)RIDX._27] },
			{ 28, _recoards[(int)RIDX._28] },
			{ 29, _recoards[(int)RIDX._29] },
			{ 30, _recoards[(int)RIDX._30] },
			{ 31, _recoards[(int)RIDX._31] },
			{ 32, _recoards[(int)RIDX._32] },
			{ 33, _recoards[(int)RIDX._33] },
		};
		/// <summary>
		/// Casts id to int and looks it up; an integer outside 0 to 33 yields null rather than
		/// throwing, so callers must check before reading fields. A key of 22, for example, returns
		/// the Sleep row, whose value is 22.
		/// </summary>
		public static StatusEffectKind Select(global::App.MasterEnum.StatusEffectKind id)
		{
			StatusEffectKind ret;
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			return null;
		}
	}
}
