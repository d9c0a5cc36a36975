namespace App
{
	/// <summary>
	/// Arena ranks from lowest to highest; the value indexes AppConst.AreanaRankTitle and is the rank of the Areana table.
	/// </summary>
	public enum AreanaRank
	{
		D = 0,
		C,
		B,
		A,
		S,
		SS,
		AC,
		GC,
		Num,
	}
}
