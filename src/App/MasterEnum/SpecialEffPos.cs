/*
 * Two effect positions for specials: EnemyBody 0, MyMouth 1.
 */
namespace App.MasterEnum
{
	public enum SpecialEffPos
	{
		EnemyBody = 0,
		MyMouth = 1,
	}
}
