/*
 * Supplies the inventory scroll list with UIInventoryItem slots through the CreateItem override.
 * Each slot binds its widgets from its GameObject by the child names ItemIcon, Num, NewMark and
 * Select, and caches every Graphic so SetColor can tint the whole slot at once.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace App.Garden
{
	public class UIInventoryItemsRoot : UIScrollItemsRoot
	{
		protected override UIScrollItemBase CreateItem()
		{
			return new UIInventoryItem();
		}
	}

	/// <summary>
	/// One item slot of the inventory, with the number held.
	/// </summary>
	public class UIInventoryItem : UIScrollItemBase
	{
		public GameObject _root;
		public UIButton _button;
		public Image _icon;
		public RectTransform _iconRectTrans;
		public Text _num;
		public GameObject _newMarkRoot;
		public Image _cursor;
		public Graphic[] _graphics;

		public override void Initialize(UIScrollItemsRoot itemsRoot, GameObject gameObject)
		{
			_root = gameObject;
			_icon = gameObject.transform.Find("ItemIcon").GetComponent<Image>();
			_iconRectTrans = _icon.GetComponent<RectTransform>();
			_num = gameObject.transform.Find("Num").GetComponent<Text>();
			_newMarkRoot = gameObject.transform.Find("NewMark").gameObject;
			_cursor = gameObject.transform.Find("Select").GetComponent<Image>();

			var graphics = new List<Graphic>();
			graphics.AddRange(gameObject.GetComponents<Graphic>());
			// Collected once at initialization; by default GetComponentsInChildren leaves out
			// children that are inactive at that moment.
			graphics.AddRange(gameObject.GetComponentsInChildren<Graphic>());
			_graphics = graphics.ToArray();

			_button = gameObject.GetComponent<UIButton>();
			// The slot is reused for other items, so earlier handlers are dropped.
			_button.onClick.RemoveAllListeners();
		}

		/// <summary>
		/// Every cached graphic, including the icon and cursor, gets the same color.
		/// </summary>
		public void SetColor(Color color)
		{
			for (int i = 0; i < _graphics.Length; i++)
			{
				_graphics[i].color = color;
			}
		}
	}
}
