/*
 * Special categories, numbered 0 to 6, with None as 0.
 */
namespace App.MasterEnum
{
	public enum SpecialCategory
	{
		None = 0,
		FangAttack = 1,
		BreathAttack = 2,
		BeamAttack = 3,
		EarthQuake = 4,
		Buff = 5,
		Heal = 6,
	}
}
