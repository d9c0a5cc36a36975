/*
 * Fixed table of fourteen comment-category rows, None plus thirteen categories, each pairing an
 * enum id with an integer value from 0 to 13 that equals its array position. A static dictionary
 * built from the array maps those integers back to the rows, and Select casts an enum id to int to
 * query it.
 */
using System.Collections.Generic;

using App.MasterEnum;

namespace App.MasterData
{
	public class StCommentCategory
	{
		public StCommentCategory(global::App.MasterEnum.StCommentCategory id, int value)
		{
			this.id = id;
			this.value = value;
		}

		/// <summary>
		/// Declared before _keymap because static field initializers run top to bottom; moved below
		/// it, this array would still be null when _keymap indexes it, and the type initializer
		/// would throw.
		/// </summary>
		static readonly StCommentCategory[] _recoards = new StCommentCategory[]
		{
			new StCommentCategory(global::App.MasterEnum.StCommentCategory.None, 0),
			new StCommentCategory(global::App.MasterEnum.StCommentCategory.StCommentCategory_Rank, 1),
			new StCommentCategory(global::App.MasterEnum.StCommentCategory.StCommentCategory_Turn, 2),
			new StCommentCategory(global::App.MasterEnum.StCommentCategory.StCommentCategory_Race, 3),
			new StCommentCategory(global::App.MasterEnum.StCommentCategory.StCommentCategory_Personality, 4),
			new StCommentCategory(global::App.MasterEnum.StCommentCategory.StCommentCategory_WinNum, 5),
			new StCommentCategory(global::App.MasterEnum.StCommentCategory.StCommentCategory_Prize, 6),
			new StCommentCategory(global::App.MasterEnum.StCommentCategory.StCommentCategory_HP, 7),
			new StCommentCategory(global::App.MasterEnum.StCommentCategory.StCommentCategory_POW, 8),
			new StCommentCategory(global::App.MasterEnum.StCommentCategory.StCommentCategory_HIT, 9),
			new StCommentCategory(global::App.MasterEnum.StCommentCategory.StCommentCategory_DEF, 10),
			new StCommentCategory(global::App.MasterEnum.StCommentCategory.StCommentCategory_AVO, 11),
			new StCommentCategory(global::App.MasterEnum.StCommentCategory.StCommentCategory_SPD, 12),
			new StCommentCategory(global::App.MasterEnum.StCommentCategory.StCommentCategory_ALL, 13),
		};
		/// <summary>
		/// Returns the shared array, not a copy.
		/// </summary>
		public static StCommentCategory[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.StCommentCategory id { get; private set; }
		public int value { get; private set; }

		/// <summary>
		/// Names each array slot; every member equals its index, so a new row needs a matching
		/// member and a matching key.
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
		}
		/// <summary>
		/// Holds the row objects themselves, so replacing a slot in recoards later would not change
		/// what Select returns.
		/// </summary>
		static readonly Dictionary<int, StCommentCategory> _keymap = new Dictionary<int, StCommentCategory>()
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
		};
		/// <summary>
		/// Returns null, not an exception, for any id whose integer is outside 0 to 13, so callers
		/// must check before reading fields.
		/// </summary>
		public static StCommentCategory Select(global::App.MasterEnum.StCommentCategory id)
		{
			StCommentCategory ret;
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			return null;
		}
	}
}
