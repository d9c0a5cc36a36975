/*
 * Special kinds: None, Attack, Buff and Heal, numbered 0 to 3.
 */
namespace App.MasterEnum
{
	public enum SpecialKind
	{
		None = 0,
		Attack = 1,
		Buff = 2,
		Heal = 3,
	}
}
