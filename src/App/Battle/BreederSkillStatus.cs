/*
 * Four states valued 0 to 3 in order; default(BreederSkillStatus) is None.
 */
namespace App.Battle
{
	/// <summary>
	/// ブリーダースキルの発動状態
	/// </summary>
	public enum BreederSkillStatus
	{
		None,
		Triggered,
		WaitEnemyProcessing,
		Processing,
	}
}
