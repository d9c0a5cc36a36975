namespace App
{
	/// <summary>
	/// Text language; the value indexes the texts of an Lstring and the language tabs.
	/// </summary>
	public enum Language
	{
		JP,
		EN,
	}
}
