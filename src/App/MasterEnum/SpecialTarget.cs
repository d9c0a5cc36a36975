/*
 * Special targets: None 0, Enemy 1 and MySelf 2.
 */
namespace App.MasterEnum
{
	public enum SpecialTarget
	{
		None = 0,
		Enemy = 1,
		MySelf = 2,
	}
}
