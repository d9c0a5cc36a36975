using App;
using App.Garden;
using UnityEngine;
using UnityEngine.UI;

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
			// The stand points past P9 that the events' characters take (up to P21).
			var chara = root.transform.Find("SpriteRoot/Objects/Chara");
			for (int i = 10; i <= 21; ++i)
			{
				chara.Find("P" + i);
			}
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

		/// <summary>Children Tab0..Tab(n-1) that a screen counts, toggles of one group.</summary>
		static void Tabs(Transform parent, int count)
		{
			var group = parent.gameObject.AddComponent<ToggleGroup>();
			for (int i = 0; i < count; ++i)
			{
				parent.Find("Tab" + i).GetComponent<Toggle>().group = group;
			}
		}

		/// <summary>Children Item0..Item(n-1) that a screen counts.</summary>
		static void Items(Transform parent, int count)
		{
			for (int i = 0; i < count; ++i)
			{
				parent.Find("Item" + i);
			}
		}

		/// <summary>
		/// A ScrollRect holding an InfiniteScroll whose page template (_itemBase) holds the page's
		/// items root with its slots Item0..Item(n-1); one page object, the page in view.
		/// </summary>
		static InfiniteScroll PagedScroll<TRoot>(Transform parent, int itemNum) where TRoot : UIScrollItemsRoot
		{
			parent.Find("ScrollView").gameObject.AddComponent<ScrollRect>();
			var scroll = parent.Find("ScrollView/Content").gameObject.AddComponent<InfiniteScroll>();
			var page = parent.Find("ScrollView/Content/Page");
			page.gameObject.AddComponent<TRoot>();
			Items(page, itemNum);
			Set(scroll, "_itemBase", page.gameObject);
			Set(scroll, "_instantiateItemCount", 1);
			return scroll;
		}
	}
}
