namespace App
{
	/// <summary>
	/// 成長率から見たステータスの得手不得手 (大きいほど得意)
	/// </summary>
	public enum FavoredStatusLevel
	{
		Weakened,
		Normal,
		Favored,
		Gifted,
		Blessed,
	}
}
