using App.World;
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		/// <summary>What the World scene's screens count: the characters' stand points, the map list, the multi expedition's and the DP shop's tabs and pages.</summary>
		static partial void SetupWorld(GameObject root)
		{
			StandPoints(root, 9);
			var ui = root.transform.Find("UIRoot");
			PagedScroll<UIMapItemsRoot>(ui.Find("UseMap/Win"), 8);
			Tabs(ui.Find("Multi/Win/Tabs"), 2);
			PagedScroll<UIMultiItemsRoot>(ui.Find("Multi/Win"), 8);
			Tabs(ui.Find("DPShop/Mover/Tabs"), 5);
			PagedScroll<UIDPShopItemsRoot>(ui.Find("DPShop/Mover/Win"), 8);
		}
	}
}
