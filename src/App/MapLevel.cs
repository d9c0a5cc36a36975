namespace App
{
	/// <summary>
	/// Map levels 1 to 3 follow None; the level of a map item is its offset in its category plus one.
	/// </summary>
	public enum MapLevel
	{
		None = 0,
		Level1,
		Level2,
		Level3,
	}
}
