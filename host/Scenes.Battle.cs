using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		/// <summary>
		/// What the Battle scene holds: the enemy's special buttons come before the player's, as the
		/// player's are drawn on top (the last of a name is the one tapped).
		/// </summary>
		static partial void SetupBattle(GameObject root)
		{
			var back = root.transform.Find("UIRoot/Canvas/BackSprite");
			foreach (var side in new[] { "EnemySkill", "PlayerSkill" })
			{
				for (int i = 0; i < 3; ++i)
				{
					back.Find(side + "/Button_Skill_" + i);
				}
			}
		}
	}
}
