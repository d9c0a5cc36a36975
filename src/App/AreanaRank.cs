namespace App
{
	/// <summary>
	/// Arena ranks from lowest to highest; the value indexes AppConst.AreanaRankTitle and is the rank of the Areana table.
	/// The arena has the ranks up to SS (Num of them); the championship ranks AC and GC come after.
	/// </summary>
	public enum AreanaRank
	{
		D = 0,
		C,
		B,
		A,
		S,
		SS,
		Num,
		AC = Num,
		GC,
	}
}
