/*
 * Extra effects of a special, numbered 0 to 8, None 0.
 */
namespace App.MasterEnum
{
	public enum SpecialExEffect
	{
		None = 0,
		MissHit = 1,
		HPRateDmg1 = 2,
		HPRateDmg2 = 3,
		SPDBaseDmg = 4,
		Drain = 5,
		AddCRI = 6,
		IgnoreDEF = 7,
		ExDmgGround = 8,
	}
}
