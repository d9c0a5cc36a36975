namespace App.Battle
{
	/// <summary>
	/// バトル中のブリーダースキルの発動状態
	/// </summary>
	public enum BreederSkillStatus
	{
		None,
		Triggered,
		WaitEnemyProcessing,
		Processing,
	}
}
