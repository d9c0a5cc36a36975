/*
 * Maps each AbilityTriggerType enum value to a record with an integer value. Four records live in
 * a static array, and a dictionary keyed by 0 to 3 points at them by RIDX position. Select casts
 * the enum to int to fetch a record.
 */
using System.Collections.Generic;

namespace App.MasterData
{
	public class AbilityTriggerType
	{
		private App.MasterEnum.AbilityTriggerType id_;
		private int value_;

		public AbilityTriggerType (App.MasterEnum.AbilityTriggerType id, int value)
		{
			this.id = id;
			this.value = value;
		}

		public static AbilityTriggerType[] recoards {
			get {
				return _recoards;
			}
		}

		public App.MasterEnum.AbilityTriggerType id {
			get {
				return id_;
			}
			private set {
				id_ = value;
			}
		}

		public int value {
			get {
				return value_;
			}
			private set {
				value_ = value;
			}
		}

		private enum RIDX {
			_0 = 0,
			_1 = 1,
			_2 = 2,
			_3 = 3,
		}

		private static readonly AbilityTriggerType[] _recoards = new AbilityTriggerType[] {
			new AbilityTriggerType(App.MasterEnum.AbilityTriggerType.None, 0),
			new AbilityTriggerType(App.MasterEnum.AbilityTriggerType.Permanence, 1),
			new AbilityTriggerType(App.MasterEnum.AbilityTriggerType.BattleStart, 2),
			new AbilityTriggerType(App.MasterEnum.AbilityTriggerType.Other, 3),
		};

		/// <summary>
		/// Declared after _recoards because static field initializers run top to bottom. If the two
		/// were swapped, indexing would hit a null array during type initialization.
		/// </summary>
		private static readonly Dictionary<int,AbilityTriggerType> _keymap = new Dictionary<int, AbilityTriggerType> {
			{ 0, _recoards[(int)RIDX._0] },
			{ 1, _recoards[(int)RIDX._1] },
			{ 2, _recoards[(int)RIDX._2] },
			{ 3, _recoards[(int)RIDX._3] },
		};

		/// <summary>
		/// An id whose integer value is 2 yields _recoards[2], the entry built with BattleStart.
		/// Any value outside 0 to 3 yields null.
		/// </summary>
		public static AbilityTriggerType Select(App.MasterEnum.AbilityTriggerType id)
		{
			AbilityTriggerType record;
			if (_keymap.TryGetValue ((int)id, out record)) {
					return record;
			} else {
					return null;
			}
		}
	}
}
