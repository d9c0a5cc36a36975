using App;
using App.Areana;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	public static partial class Scenes
	{
		/// <summary>
		/// What the Areana scene holds that its screens count or index: the stand points past P9 that
		/// the events' characters take (up to P24), the opponents' pages (and the VS room's busy
		/// circle, an Image).
		/// </summary>
		static partial void SetupAreana(GameObject root)
		{
			var chara = root.transform.Find("SpriteRoot/Objects/Chara");
			for (int i = 10; i <= 24; ++i)
			{
				chara.Find("P" + i);
			}
			var ui = root.transform.Find("UIRoot");
			EnemyPages(ui.Find("EnemySelect/win"), 3);
			EnemyPages(ui.Find("ExEnemySelect/win"), 3);
			ui.Find("VsRoom/Mover/Win/Wait/Circle").gameObject.AddComponent<Image>();
		}

		/// <summary>
		/// A ScrollRect holding an InfiniteScroll whose page template (_itemBase) holds the opponents'
		/// slots Item0..Item(n-1).
		/// </summary>
		static void EnemyPages(Transform win, int itemNum)
		{
			win.Find("ScrollView").gameObject.AddComponent<ScrollRect>();
			var scroll = win.Find("ScrollView/Content").gameObject.AddComponent<InfiniteScroll>();
			var page = win.Find("ScrollView/Content/Page");
			page.gameObject.AddComponent<UIEnemyItemsRoot>();
			for (int i = 0; i < itemNum; ++i)
			{
				page.Find("Item" + i);
			}
			Set(scroll, "_itemBase", page.gameObject);
		}
	}
}
