namespace App.MasterEnum
{
	/// <summary>
	/// Status comments of the garden; the value is the id of the StComment table.
	/// </summary>
	public enum StComment
	{
		None = 0,
		StComment_0001 = 1,
		StComment_0002 = 2,
		StComment_0003 = 3,
		StComment_0004 = 4,
	}
}
