namespace App.MasterEnum
{
	/// <summary>
	/// Story rows; the value is the row's value in the Story table.
	/// </summary>
	public enum Story
	{
		Invalid = 0,
		EP1_01 = 1,
		EP1_02 = 2,
		EP1_03 = 3,
		EP1_04 = 4,
		EP1_05 = 5,
		EP1_06 = 6,
		EP1_07 = 7,
		EP1_08 = 8,
		EP1_09 = 9,
		EP1_10 = 10,
		EP1_11 = 11,
		EP1_12 = 12,
		EP1_13 = 13,
		EP2_01 = 14,
		EP3_01 = 15,
		EP3_02 = 16,
		EP3_03 = 17,
		EP4_01 = 18,
	}
}
