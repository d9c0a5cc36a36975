/*
 * Scroll rows for the DP shop. The root's factory creates one UIDPShopItem per row, and Initialize
 * binds each field by finding fixed child names (ItemIcon, Text, NewMark, Select, AcceType) under
 * the row object. Renaming one of those children in the prefab breaks its lookup.
 */
namespace App.World
{
	using UnityEngine;
	using System.Collections.Generic;
	using UnityEngine.UI;

	public class UIDPShopItemsRoot : UIScrollItemsRoot
	{
		protected override UIScrollItemBase CreateItem()
		{
			return new UIDPShopItem();
		}
	}
	
	public class UIDPShopItem : UIScrollItemBase
	{
		/// <summary>
		/// ルートオブジェクト
		/// </summary>
		public GameObject _root;

		/// <summary>
		/// ボタン
		/// </summary>
		public UIButton _button;

		/// <summary>
		/// アイテムアイコン
		/// </summary>
		public Image _icon;

		public RectTransform _iconRectTrans;
		
		/// <summary>
		/// 値段
		/// </summary>
		public Text _money;

		/// <summary>
		/// New
		/// </summary>
		public GameObject _newMarkRoot;
		
		/// <summary>
		/// IconCursol
		/// </summary>
		public Image _cursor;

		public GameObject _acceTypeMarkRoot;
		public Image _acceTypeMark;

		/// <summary>
		/// Graphics for black fase
		/// </summary>
		public Graphic[] _graphics;

		public override void Initialize(UIScrollItemsRoot itemsRoot, GameObject gameObject)
		{
			this._root = gameObject;
			this._icon = gameObject.transform.Find("ItemIcon").GetComponent<Image>();
			this._iconRectTrans = this._icon.GetComponent<RectTransform>();
			this._money = gameObject.transform.Find("Text").GetComponent<Text>();
			this._newMarkRoot = gameObject.transform.Find("NewMark").gameObject;
			this._cursor = gameObject.transform.Find("Select").GetComponent<Image>();
			this._acceTypeMarkRoot = gameObject.transform.Find("AcceType").gameObject;
			this._acceTypeMark = this._acceTypeMarkRoot.GetComponent<Image>();
			List<Graphic> graphicList = new List<Graphic>();
			// Collects the row's own graphics and those of its children, so SetColor can tint the
			// whole row in one call.
			graphicList.AddRange(gameObject.GetComponents<Graphic>());
			graphicList.AddRange(gameObject.GetComponentsInChildren<Graphic>());
			this._graphics = graphicList.ToArray();

			this._button = gameObject.GetComponent<UIButton>();
			// The button sits on the row object itself. Clearing its listeners lets the caller
			// attach a fresh click handler each time the row is set up.
			this._button.onClick.RemoveAllListeners();
		}

		public void SetColor(Color color)
		{
			for(int i=0; i<this._graphics.Length; i++) {
				this._graphics[i].color = color;
			}
		}
	}
}
