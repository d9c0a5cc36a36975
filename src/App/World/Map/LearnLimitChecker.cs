namespace App.World.Map
{
	/// <summary>
	/// 地図による習得の上限確認
	/// </summary>
	public static class LearnLimitChecker
	{
	}
}
