/*
 * Lists nine extra-effect rows, each an enum id paired with an integer value from 0 to 8 in array
 * order. Unlike the tables that have Select, it has no lookup map, so callers must scan recoards.
 */
using App.MasterEnum;

namespace App.MasterData
{
	public class SpecialExEffect
	{
		public SpecialExEffect(global::App.MasterEnum.SpecialExEffect id, int value)
		{
			this.id = id;
			this.value = value;
		}

		static readonly SpecialExEffect[] _recoards = new SpecialExEffect[]
		{
			new SpecialExEffect(global::App.MasterEnum.SpecialExEffect.None, 0),
			new SpecialExEffect(global::App.MasterEnum.SpecialExEffect.MissHit, 1),
			new SpecialExEffect(global::App.MasterEnum.SpecialExEffect.HPRateDmg1, 2),
			new SpecialExEffect(global::App.MasterEnum.SpecialExEffect.HPRateDmg2, 3),
			new SpecialExEffect(global::App.MasterEnum.SpecialExEffect.SPDBaseDmg, 4),
			new SpecialExEffect(global::App.MasterEnum.SpecialExEffect.Drain, 5),
			new SpecialExEffect(global::App.MasterEnum.SpecialExEffect.AddCRI, 6),
			new SpecialExEffect(global::App.MasterEnum.SpecialExEffect.IgnoreDEF, 7),
			new SpecialExEffect(global::App.MasterEnum.SpecialExEffect.ExDmgGround, 8),
		};
		/// <summary>
		/// Returns the one static array itself, so changing a slot changes it for every reader.
		/// </summary>
		public static SpecialExEffect[] recoards { get { return _recoards; } }

		public global::App.MasterEnum.SpecialExEffect id { get; private set; }
		public int value { get; private set; }

	}
}
