namespace App.Battle
{
	/// <summary>
	/// Reasons that hold the battle paused, as bit flags.
	/// </summary>
	[System.Flags]
	public enum PauseFlag
	{
		None = 0,
		PauseButton = 1 << 0,
	}
}
