namespace App.Battle
{
	/// <summary>
	/// The side of a dragon in battle: its index among the two dragons. The player is on the left.
	/// </summary>
	public enum Side
	{
		Left = 0,
		Right,
		Player = Left,
		Com = Right,
	}
}
