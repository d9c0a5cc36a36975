/*
 * Eight states with implicit values 0 to 7 in order; default(BattleSequence) is Initial.
 */
namespace App.Battle
{
	/// <summary>
	/// バトルの進行状態
	/// </summary>
	public enum BattleSequence
	{
		Initial,
		RoundStart,
		InCombat,
		Revive,
		FinishEffect,
		OutLooser,
		RoundBreak,
		Ending,
	}
}
