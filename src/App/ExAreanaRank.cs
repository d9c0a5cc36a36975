namespace App
{
	/// <summary>
	/// Ex arena ranks from lowest to highest; the value is the rank of the ExAreana table.
	/// </summary>
	public enum ExAreanaRank
	{
		D = 0,
		C,
		B,
		A,
		S,
		SS,
		Num,
	}
}
