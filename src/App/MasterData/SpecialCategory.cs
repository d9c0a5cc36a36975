/*
 * Defines seven special categories, each an enum id with an integer value and the SpecialKind it
 * falls under: None to None, the four attacks to Attack, Buff to Buff and Heal to Heal. Select
 * finds a row through a dictionary built from the static array.
 */
using System.Collections.Generic;

using App.MasterEnum;

namespace App.MasterData
{
	public class SpecialCategory
	{
		public SpecialCategory(global::App.MasterEnum.SpecialCategory id, int value, global::App.MasterEnum.SpecialKind kind)
		{
			this.id = id;
			this.value = value;
			this.kind = kind;
		}

		/// <summary>
		/// Must stay declared above _keymap, because static field initializers run in text order
		/// and _keymap indexes this array while it is built.
		/// </summary>
		static readonly SpecialCategory[] _recoards = new SpecialCategory[]
		{
			new SpecialCategory(global::App.MasterEnum.SpecialCategory.None, 0, global::App.MasterEnum.SpecialKind.None),
			new SpecialCategory(global::App.MasterEnum.SpecialCategory.FangAttack, 1, global::App.MasterEnum.SpecialKind.Attack),
			new SpecialCategory(global::App.MasterEnum.SpecialCategory.BreathAttack, 2, global::App.MasterEnum.SpecialKind.Attack),
			new SpecialCategory(global::App.MasterEnum.SpecialCategory.BeamAttack, 3, global::App.MasterEnum.SpecialKind.Attack),
			new SpecialCategory(global::App.MasterEnum.SpecialCategory.EarthQuake, 4, global::App.MasterEnum.SpecialKind.Attack),
			new SpecialCategory(global::App.MasterEnum.SpecialCategory.Buff, 5, global::App.MasterEnum.SpecialKind.Buff),
			new SpecialCategory(global::App.MasterEnum.SpecialCategory.Heal, 6, global::App.MasterEnum.SpecialKind.Heal),
		};
		/// <summary>
		/// Returns the shared array itself, not a copy.
		/// </summary>
		public static SpecialCategory[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.SpecialCategory id { get; private set; }
		public int value { get; private set; }
		public global::App.MasterEnum.SpecialKind kind { get; private set; }

		enum RIDX
		{
			_0 = 0,
			_1 = 1,
			_2 = 2,
			_3 = 3,
			_4 = 4,
			_5 = 5,
			_6 = 6,
		}
		/// <summary>
		/// Keys 0 to 6 point at the row in the same slot, and that slot number is also the row's
		/// value.
		/// </summary>
		static readonly Dictionary<int, SpecialCategory> _keymap = new Dictionary<int, SpecialCategory>()
		{
			{ 0, _recoards[(int)RIDX._0] },
			{ 1, _recoards[(int)RIDX._1] },
			{ 2, _recoards[(int)RIDX._2] },
			{ 3, _recoards[(int)RIDX._3] },
			{ 4, _recoards[(int)RIDX._4] },
			{ 5, _recoards[(int)RIDX._5] },
			{ 6, _recoards[(int)RIDX._6] },
		};
		/// <summary>
		/// Casts id to int for the lookup; any id whose integer is not 0 to 6 returns null.
		/// </summary>
		public static SpecialCategory Select(global::App.MasterEnum.SpecialCategory id)
		{
			SpecialCategory ret;
			if (_keymap.TryGetValue((int)id, out ret))
				return ret;
			return null;
		}
	}
}
