namespace App.MasterEnum
{
	/// <summary>
	/// The string id of an enemy: its member name.
	/// </summary>
	public static class EnemyTools
	{
		public static string ValueOf(Enemy id)
		{
			return id.ToString();
		}
	}

	/// <summary>
	/// The string id of a dragon race: its member name.
	/// </summary>
	public static class DragonRaceTools
	{
		public static string ValueOf(DragonRace id)
		{
			return id.ToString();
		}
	}

	/// <summary>
	/// The string id of a dragon personality: its member name.
	/// </summary>
	public static class DragonPersonalityTools
	{
		public static string ValueOf(DragonPersonality id)
		{
			return id.ToString();
		}
	}

	/// <summary>
	/// The string id of an ability: its member name.
	/// </summary>
	public static class AbilityTools
	{
		public static string ValueOf(Ability id)
		{
			return id.ToString();
		}
	}

	/// <summary>
	/// The string id of a special: its member name.
	/// </summary>
	public static class SpecialTools
	{
		public static string ValueOf(Special id)
		{
			return id.ToString();
		}
	}
}
