/*
 * Scroll rows for map items. The root's factory creates one UIMapItem per row, and Initialize
 * binds the icon, the new, share and given marks, the cursor and a child Button by fixed child
 * names, so those names must exist in the row prefab.
 */
namespace App.World
{
	using UnityEngine;
	using System.Collections.Generic;
	using UnityEngine.UI;

	public class UIMapItemsRoot : UIScrollItemsRoot
	{
		protected override UIScrollItemBase CreateItem()
		{
			return new UIMapItem();
		}
	}

	public class UIMapItem : UIScrollItemBase
	{
		/// <summary>
		/// ルートオブジェクト
		/// </summary>
		public GameObject _root = null;

		/// <summary>
		/// ボタン
		/// </summary>
		public UIButton _button = null;

		/// <summary>
		/// アイテムアイコン
		/// </summary>
		public Image _icon = null;

		/// <summary>
		/// New
		/// </summary>
		public GameObject _newMarkRoot = null;

		/// <summary>
		/// Share
		/// </summary>
		public GameObject _shareMarkRoot = null;

		/// <summary>
		/// Given
		/// </summary>
		public GameObject _givenMarkRoot = null;
		
		/// <summary>
		/// IconCursol
		/// </summary>
		public Image _cursor = null;

		/// <summary>
		/// Graphics for black fase
		/// </summary>
		public Graphic[] _graphics;

		public override void Initialize(UIScrollItemsRoot itemsRoot, GameObject gameObject)
		{
			this._root = gameObject;
			this._icon = gameObject.transform.Find("ItemIcon").GetComponent<Image>();
			this._newMarkRoot = gameObject.transform.Find("NewMark").gameObject;
			this._shareMarkRoot = gameObject.transform.Find("ShareMark").gameObject;
			this._givenMarkRoot = gameObject.transform.Find("GivenMark").gameObject;
			this._cursor = gameObject.transform.Find("Select").GetComponent<Image>();
			List<Graphic> graphicList = new List<Graphic>();
			graphicList.AddRange(gameObject.GetComponents<Graphic>());
			// SetColor recolors everything collected here together.
			graphicList.AddRange(gameObject.GetComponentsInChildren<Graphic>());
			this._graphics = graphicList.ToArray();

			this._button = gameObject.transform.Find("Button").GetComponent<UIButton>();
			// Unlike the DP shop row, the button is found on a child named Button. Its old
			// listeners are removed so that a new handler can be attached.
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
