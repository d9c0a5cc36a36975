using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	public static partial class Scenes
	{
		/// <summary>
		/// What the Battle scene holds: each side's status icons and effect captions; the enemy's
		/// special buttons come before the player's, as the player's are drawn on top (the last of a
		/// name is the one tapped).
		/// </summary>
		static partial void SetupBattle(GameObject root)
		{
			foreach (var side in new[] { "Player", "Enemy" })
			{
				var status = root.transform.Find("UIRoot/Canvas/" + side);
				for (int i = 0; i < 8; ++i)
				{
					status.Find("Status/Icon" + i).gameObject.AddComponent<Image>();
				}
				for (int i = 0; i < 3; ++i)
				{
					status.Find("StatusEffect/item_" + i).gameObject.AddComponent<Text>();
				}
			}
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
