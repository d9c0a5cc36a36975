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
		/// circle, an Image), and the button whose onClick opens the battle prepare screen.
		/// </summary>
		static partial void SetupAreana(GameObject root)
		{
			StandPoints(root, 24);
			var ui = root.transform.Find("UIRoot");
			OnClick(ui.Find("Default/Mover/Anchor/BattlePrepareButton"), root.GetComponent<AreanaCtrl>(), "OnClickGotoBattlePrepare");
			PagedScroll<UIEnemyItemsRoot>(ui.Find("EnemySelect/win"), 3, 3);
			PagedScroll<UIEnemyItemsRoot>(ui.Find("ExEnemySelect/win"), 3, 3);
			ui.Find("VsRoom/Mover/Win/Wait/Circle").gameObject.AddComponent<Image>();
		}
	}
}
