/*
 * Four kind rows, None, Attack, Buff and Heal, valued 0 to 3, kept in a shared static array
 * without a lookup method; SpecialCategory rows use these same enum kinds in their kind column.
 */
using App.MasterEnum;

namespace App.MasterData
{
	public class SpecialKind
	{
		public SpecialKind(global::App.MasterEnum.SpecialKind id, int value)
		{
			this.id = id;
			this.value = value;
		}

		static readonly SpecialKind[] _recoards = new SpecialKind[]
		{
			new SpecialKind(global::App.MasterEnum.SpecialKind.None, 0),
			new SpecialKind(global::App.MasterEnum.SpecialKind.Attack, 1),
			new SpecialKind(global::App.MasterEnum.SpecialKind.Buff, 2),
			new SpecialKind(global::App.MasterEnum.SpecialKind.Heal, 3),
		};
		public static SpecialKind[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.SpecialKind id { get; private set; }
		public int value { get; private set; }

	}
}
