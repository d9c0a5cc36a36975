namespace App
{
	/// <summary>
	/// 称号の進み具合を現在のセーブデータに記録する
	/// </summary>
	public static class AchievementUtil
	{
		public static void AddProgress( MasterEnum.AchievementKind kind, int add )
		{
			var data = GameData.current.achievementData;
			data.SetValue( kind, data.GetValue( kind ) + add );
		}

		/// <summary>
		/// 最高値として記録する (下がった値は記録しない)
		/// </summary>
		public static void SetProgress( MasterEnum.AchievementKind kind, int value )
		{
			var data = GameData.current.achievementData;
			if ( value > data.GetValue( kind ) )
			{
				data.SetValue( kind, value );
			}
		}

		/// <summary>
		/// 闘技場のランクを勝ち進んだ (D の勝利を 1 として記録する)
		/// </summary>
		public static void RankProgress( int rank )
		{
			SetProgress( MasterEnum.AchievementKind.Rank, rank + 1 );
		}

		/// <summary>
		/// 一つ下のランクを全て制覇した状態でランクを初制覇した (D を 1 として記録する)
		/// </summary>
		public static void EarlierRankClear( int rank )
		{
			SetProgress( MasterEnum.AchievementKind.FastClear, rank + 1 );
		}
	}
}
