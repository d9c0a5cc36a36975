namespace App.World.Map
{
	/// <summary>
	/// Whether a dragon can still learn a skill from a map: not when it already has one of the same
	/// kind at the same or a higher level.
	/// </summary>
	public static class LearnLimitChecker
	{
		public static bool CanLearnSpecial(DragonData dragon, MasterEnum.Special special)
		{
			var mstSpecial = MasterData.Special.Select(special);
			var specials = dragon.specials;
			for (int i = 0; i < specials.Length; i++)
			{
				if (specials[i] == MasterEnum.Special.None)
				{
					continue;
				}
				if (specials.mstAry[i].kind == mstSpecial.kind && specials.mstAry[i].level >= mstSpecial.level)
				{
					return false;
				}
			}
			return true;
		}

		public static bool CanLearnAbility(DragonData dragon, MasterEnum.Ability ability)
		{
			var mstAbility = MasterData.Ability.Select(ability);
			var abilities = dragon.abilities;
			for (int i = 0; i < abilities.Length; i++)
			{
				if (abilities[i].ID == MasterEnum.Ability.None)
				{
					continue;
				}
				if (abilities[i].data.kind == mstAbility.kind && abilities[i].data.level >= mstAbility.level)
				{
					return false;
				}
			}
			return true;
		}
	}
}
