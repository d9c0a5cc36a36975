/*
 * Maps each AICondKey enum value to a record that pairs it with an integer value. Six records sit
 * in a static array, and a dictionary keyed by the integers 0 to 5 points at them through the RIDX
 * positions. Select casts the enum to int to find a record.
 */
using System.Collections.Generic;

namespace App.MasterData
{
	public class AICondKey
	{
		private App.MasterEnum.AICondKey id_;
		private int value_;

		public AICondKey (App.MasterEnum.AICondKey id, int value)
		{
			this.id = id;
			this.value = value;
		}

		public static AICondKey[] recoards {
			get {
				return _recoards;
			}
		}

		public App.MasterEnum.AICondKey id {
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

		/// <summary>
		/// RIDX names array positions, so _keymap key 3 resolves to _recoards[3], the entry built
		/// with SE and 3.
		/// </summary>
		private enum RIDX {
			_0 = 0,
			_1 = 1,
			_2 = 2,
			_3 = 3,
			_4 = 4,
			_5 = 5,
		}

		private static readonly AICondKey[] _recoards = new AICondKey[] {
			new AICondKey(App.MasterEnum.AICondKey.None, 0),
			new AICondKey(App.MasterEnum.AICondKey.HP, 1),
			new AICondKey(App.MasterEnum.AICondKey.HPAbs, 2),
			new AICondKey(App.MasterEnum.AICondKey.SE, 3),
			new AICondKey(App.MasterEnum.AICondKey.SEK, 4),
			new AICondKey(App.MasterEnum.AICondKey.SPReady, 5),
		};

		/// <summary>
		/// This must stay declared after _recoards, because static initializers run in text order
		/// and reading _recoards before it is set would throw while the type initializes.
		/// </summary>
		private static readonly Dictionary<int,AICondKey> _keymap = new Dictionary<int, AICondKey> {
			{ 0, _recoards[(int)RIDX._0] },
			{ 1, _recoards[(int)RIDX._1] },
			{ 2, _recoards[(int)RIDX._2] },
			{ 3, _recoards[(int)RIDX._3] },
			{ 4, _recoards[(int)RIDX._4] },
			{ 5, _recoards[(int)RIDX._5] },
		};

		/// <summary>
		/// Returns null rather than throwing when the enum's integer value is not one of the keys 0
		/// to 5.
		/// </summary>
		public static AICondKey Select(App.MasterEnum.AICondKey id)
		{
			AICondKey record;
			if (_keymap.TryGetValue ((int)id, out record)) {
					return record;
			} else {
					return null;
			}
		}
	}
}
