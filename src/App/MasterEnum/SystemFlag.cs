/*
 * System flags: None 0, then the other two as 1 and 2.
 */
namespace App.MasterEnum
{
	public enum SystemFlag
	{
		None = 0,
		SystemFlag_GameInit,
		SystemFlag_TreasureLot,
	}
}
