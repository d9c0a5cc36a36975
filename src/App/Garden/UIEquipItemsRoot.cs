/*
 * Supplies the rows for a scrolling list of equip items. The root's CreateItem factory returns a
 * UIEquipItem, and Initialize binds that item to named children of its row object. It also gathers
 * every Graphic on the row so SetColor can tint the whole row in one call.
 */
using UnityEngine;
using UnityEngine.UI;

using App.MasterData;
using App.MasterEnum;

namespace App.Garden
{
	public class UIEquipItemsRoot : UIScrollItemsRoot
	{
		protected override UIScrollItemBase CreateItem()
		{
			return new UIEquipItem();
		}
	}

	public class UIEquipItem : UIScrollItemBase
	{
		public GameObject _root;
		public UIButton _button;
		public Image _icon;
		public RectTransform _iconRectTrans;
		public GameObject _newMarkRoot;
		public GameObject _equipMarkRoot;
		public Image _equipMark;
		public Image _cursor;
		public GameObject _acceTypeMarkRoot;
		public Image _acceTypeMark;

		public Graphic[] _graphics;

		public override void Initialize(UIScrollItemsRoot itemsRoot, GameObject gameObject)
		{
			this._root = gameObject;

			// Each child path must exist on the row object, or Find returns null and the
			// GetComponent call that follows throws.
			this._icon = gameObject.transform.Find("ItemIcon").GetComponent<Image>();
			this._iconRectTrans = _icon.GetComponent<RectTransform>();
			this._newMarkRoot = gameObject.transform.Find("NewMark").gameObject;
			this._equipMarkRoot = gameObject.transform.Find("EMark").gameObject;
			this._equipMark = _equipMarkRoot.GetComponent<Image>();
			this._cursor = gameObject.transform.Find("Select").GetComponent<Image>();

			this._acceTypeMarkRoot = gameObject.transform.Find("Type").gameObject;
			this._acceTypeMark = _acceTypeMarkRoot.GetComponent<Image>();

			var graphics = new System.Collections.Generic.List<Graphic>();
			graphics.AddRange(gameObject.GetComponents<Graphic>());
			// GetComponentsInChildren also returns the root's own Graphics, so those are tinted
			// twice; this has no visible effect.
			graphics.AddRange(gameObject.GetComponentsInChildren<Graphic>());
			this._graphics = graphics.ToArray();

			this._button = gameObject.transform.Find("Button").GetComponent<UIButton>();
			// Drops listeners already on the button so earlier handlers don't fire on click.
			this._button.onClick.RemoveAllListeners();
		}

		public void SetColor(Color color)
		{
			for (int i = 0; i < _graphics.Length; i++)
			{
				_graphics[i].color = color;
			}
		}
	}
}
