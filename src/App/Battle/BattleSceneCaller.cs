/*
 * Six members with implicit values 0 to 5 in the order written, so reordering them changes their
 * numbers.
 */
namespace App.Battle
{
	/// <summary>
	/// バトルシーンの呼び出し元
	/// </summary>
	public enum BattleSceneCaller
	{
		Areana,
		PvP,
		Event,
		ADV,
		BattlePrepare,
		AutoBattlePrepare,
	}
}
