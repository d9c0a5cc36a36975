/*
 * Maps each AcceCategory enum value to a record with an integer value. Six records are held in a
 * static array, and a dictionary keyed by 0 to 5 refers to them by RIDX position. Select converts
 * the enum to int for the lookup.
 */
using System.Collections.Generic;

namespace App.MasterData
{
	public class AcceCategory
	{
		private App.MasterEnum.AcceCategory id_;
		private int value_;

		public AcceCategory (App.MasterEnum.AcceCategory id, int value)
		{
			this.id = id;
			this.value = value;
		}

		public static AcceCategory[] recoards {
			get {
				return _recoards;
			}
		}

		public App.MasterEnum.AcceCategory id {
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
			_4 = 4,
			_5 = 5,
		}

		/// <summary>
		/// Order matters because RIDX._n reads position n. Inserting an entry mid-array would shift
		/// every later key onto a different record unless RIDX and _keymap change with it.
		/// </summary>
		private static readonly AcceCategory[] _recoards = new AcceCategory[] {
			new AcceCategory(App.MasterEnum.AcceCategory.None, 0),
			new AcceCategory(App.MasterEnum.AcceCategory.Head, 1),
			new AcceCategory(App.MasterEnum.AcceCategory.Body, 2),
			new AcceCategory(App.MasterEnum.AcceCategory.Side, 3),
			new AcceCategory(App.MasterEnum.AcceCategory.Body2, 4),
			new AcceCategory(App.MasterEnum.AcceCategory.Side2, 5),
		};

		private static readonly Dictionary<int,AcceCategory> _keymap = new Dictionary<int, AcceCategory> {
			{ 0, _recoards[(int)RIDX._0] },
			{ 1, _recoards[(int)RIDX._1] },
			{ 2, _recoards[(int)RIDX._2] },
			{ 3, _recoards[(int)RIDX._3] },
			{ 4, _recoards[(int)RIDX._4] },
			{ 5, _recoards[(int)RIDX._5] },
		};

		/// <summary>
		/// Gives null rather than throwing for an integer value below 0 or above 5. For example,
		/// value 4 returns the entry built with Body2.
		/// </summary>
		public static AcceCategory Select(App.MasterEnum.AcceCategory id)
		{
			AcceCategory record;
			if (_keymap.TryGetValue ((int)id, out record)) {
					return record;
			} else {
					return null;
			}
		}
	}
}
