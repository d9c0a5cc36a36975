/*
 * Three target rows, None, Enemy and MySelf, valued 0 to 2, kept in a shared static array that
 * callers scan themselves, since this table has no key map or Select method.
 */
using App.MasterEnum;

namespace App.MasterData
{
	public class SpecialTarget
	{
		public SpecialTarget(global::App.MasterEnum.SpecialTarget id, int value)
		{
			this.id = id;
			this.value = value;
		}

		static readonly SpecialTarget[] _recoards = new SpecialTarget[]
		{
			new SpecialTarget(global::App.MasterEnum.SpecialTarget.None, 0),
			new SpecialTarget(global::App.MasterEnum.SpecialTarget.Enemy, 1),
			new SpecialTarget(global::App.MasterEnum.SpecialTarget.MySelf, 2),
		};
		public static SpecialTarget[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.SpecialTarget id { get; private set; }
		public int value { get; private set; }

	}
}
