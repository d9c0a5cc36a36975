using App;
using App.Garden;
using UnityEngine;

namespace Host
{
	public static partial class Scenes
	{
		/// <summary>
		/// What the Garden scene holds that its screens count or index: its dragon, the stand points of
		/// the events' characters and of the contract items, the pages, tabs and slots of its screens.
		/// </summary>
		static partial void SetupGarden(GameObject root)
		{
			// The dragon is under the root, so it stays with the scene that SceneSystem keeps for the next visit.
			var dragon = root.transform.Find("GardenDragon").gameObject.AddComponent<GardenDragonCtrl>();
			Set(dragon, "_flyawayTarget", root.transform.Find("SpriteRoot/FlyawayTarget"));
			// The stand points, with those past P9 that the events' characters take (up to P21).
			StandPoints(root, 21);
			// The contract items' stand points P1..P9, by their positions.
			for (int i = 1; i <= 9; ++i)
			{
				root.transform.Find("SpriteRoot/Objects/Items/P" + i);
			}
			// The time treasure box stands to the right of the dragon (at the centre): a touch at about the screen's 1000 360.
			root.transform.Find("SpriteRoot/Objects/TimeTreasureBox").position = new Vector3(5f, 0f, 0f);
			var ui = root.transform.Find("UIRoot");
			Tabs(ui.Find("Inventory/Mover/Tabs"), 4);
			PagedScroll<UIInventoryItemsRoot>(ui.Find("Inventory/Mover/Win"), 12);
			Tabs(ui.Find("Shop/Mover/Tabs"), 4);
			PagedScroll<UIShopItemsRoot>(ui.Find("Shop/Mover/Win"), 12);
			Tabs(ui.Find("Equip/Mover/Tabs"), 2);
			PagedScroll<UIEquipItemsRoot>(ui.Find("Equip/Mover/Win"), 12);
			Items(ui.Find("Breeder/Mover/Win/Items"), App.MasterData.BSkillKind.recoards.Length - 1);
			Items(ui.Find("Bye/Mover/Win/Items"), 8);
		}
	}
}
