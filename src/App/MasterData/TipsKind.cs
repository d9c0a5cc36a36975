/*
 * Holds a fixed table of four tip-kind records, each pairing an App.MasterEnum.TipsKind member
 * with an integer, and looks one up by enum. The static array creates the records once, and the
 * dictionary keys the same instances by the integers 0 to 3, so Select hands out shared objects
 * rather than copies.
 */
namespace App.MasterData
{
	public class TipsKind
	{
		private enum RIDX
		{
			_0 = 0,
			_1 = 1,
			_2 = 2,
			_3 = 3,
		}

		// <summary>
		// レコードリスト
		// </summary>
		static readonly TipsKind[] _recoards =
		{
			new TipsKind(App.MasterEnum.TipsKind.TipsKind_Breeding, 0),
			new TipsKind(App.MasterEnum.TipsKind.TipsKind_Adventure, 1),
			new TipsKind(App.MasterEnum.TipsKind.TipsKind_Battle, 2),
			new TipsKind(App.MasterEnum.TipsKind.TipsKind_MISC, 3),
		};
		// <summary>
		// レコードリスト
		// </summary>
		public static TipsKind[] recoards { get { return _recoards; } }
		// <summary>
		// キーに対するレコードを格納した辞書
		// </summary>
		static readonly System.Collections.Generic.Dictionary<int, TipsKind> _keymap = new System.Collections.Generic.Dictionary<int, TipsKind>
		{
			{ 0, _recoards[0] },
			{ 1, _recoards[1] },
			{ 2, _recoards[2] },
			{ 3, _recoards[3] },
		};

		public App.MasterEnum.TipsKind id { get { return id_; } private set { id_ = value; } }
		private App.MasterEnum.TipsKind id_;

		public int value { get { return value_; } private set { value_ = value; } }
		private int value_;

		public TipsKind(
			App.MasterEnum.TipsKind id,
			int value)
		{
			this.id = id;
			this.value = value;
		}

		// <summary>
		// PKでレコードを取得
		// </summary>
		public static TipsKind Select(App.MasterEnum.TipsKind id)
		{
			TipsKind val;
			// The enum is cast to int before lookup, so only members whose integer is 0 to 3 find
			// a record; any other value returns null, which callers must check.
			return _keymap.TryGetValue((int)id, out val) ? val : null;
		}
	}
}
