namespace App
{
	/// <summary>
	/// Footer menu buttons as bit flags.
	/// </summary>
	[System.Flags]
	public enum FooterMenu
	{
		_None = 0,
		Garden = 1 << 0,
		Adventure = 1 << 1,
		Areana = 1 << 2,
		MISC = 1 << 3,
		_All = Garden | Adventure | Areana | MISC,
	}
}
