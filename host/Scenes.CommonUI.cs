using App.Header;
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		/// <summary>What the header holds that its achievement list counts: the list's page of rows.</summary>
		static partial void SetupCommonUI(GameObject root)
		{
			PagedScroll<UIAchievementItemsRoot>(root.transform.Find("Achievement/Win"), 5);
		}
	}
}
