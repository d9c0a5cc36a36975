/*
 * Two effect-position rows, EnemyBody and MyMouth, valued 0 and 1, kept in a shared static array
 * with no key map or Select method, so callers scan recoards themselves.
 */
using App.MasterEnum;

namespace App.MasterData
{
	public class SpecialEffPos
	{
		public SpecialEffPos(global::App.MasterEnum.SpecialEffPos id, int value)
		{
			this.id = id;
			this.value = value;
		}

		static readonly SpecialEffPos[] _recoards = new SpecialEffPos[]
		{
			new SpecialEffPos(global::App.MasterEnum.SpecialEffPos.EnemyBody, 0),
			new SpecialEffPos(global::App.MasterEnum.SpecialEffPos.MyMouth, 1),
		};
		public static SpecialEffPos[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.SpecialEffPos id { get; private set; }
		public int value { get; private set; }

	}
}
