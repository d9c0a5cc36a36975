using App;
using App.MISC;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	public static partial class Scenes
	{
		/// <summary>What the MISC scene holds that its screens count or index.</summary>
		static partial void SetupMISC(GameObject root)
		{
			var ui = root.transform.Find("UIRoot");
			MiscTabs(ui.Find("Credit/Mover/Tabs"), 2);
			MiscTabs(ui.Find("AlbumTop/Mover/Tabs"), 3);
			MiscPagedScroll<UIAlbumDragonItemsRoot>(ui.Find("AlbumTop/Mover/WinDragon"), 6);
			MiscPagedScroll<UIAlbumPersonItemsRoot>(ui.Find("AlbumTop/Mover/WinPerson"), 12);
			MiscPagedScroll<UIAlbumStoryItemsRoot>(ui.Find("AlbumTop/Mover/WinStory"), 6);
			var story = ui.Find("AlbumStory/Mover/Win/ScrollView");
			story.gameObject.AddComponent<ScrollRect>();
			story.Find("Viewport/Content/LineButton/Button/Text").GetComponent<Text>();
			story.Find("Viewport/Content/LineButton/Button").GetComponent<UIButton>();
		}

		/// <summary>Children Tab0..Tab(n-1) that a screen counts, toggles of one group.</summary>
		static void MiscTabs(Transform parent, int count)
		{
			var group = parent.gameObject.AddComponent<ToggleGroup>();
			for (int i = 0; i < count; ++i)
			{
				parent.Find("Tab" + i).GetComponent<Toggle>().group = group;
			}
		}

		/// <summary>
		/// A ScrollRect holding an InfiniteScroll whose page template (_itemBase) holds the page's
		/// items root with its slots Item0..Item(n-1); one page object, the page in view.
		/// </summary>
		static void MiscPagedScroll<TRoot>(Transform parent, int itemNum) where TRoot : UIScrollItemsRoot
		{
			parent.Find("ScrollView").gameObject.AddComponent<ScrollRect>();
			var scroll = parent.Find("ScrollView/Content").gameObject.AddComponent<InfiniteScroll>();
			var page = parent.Find("ScrollView/Content/Page");
			page.gameObject.AddComponent<TRoot>();
			for (int i = 0; i < itemNum; ++i)
			{
				page.Find("Item" + i);
			}
			Set(scroll, "_itemBase", page.gameObject);
			Set(scroll, "_instantiateItemCount", 1);
		}
	}
}
