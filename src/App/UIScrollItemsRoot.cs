using UnityEngine;

namespace App
{
	/// <summary>
	/// One item slot of a scroll page, bound to its GameObject by Initialize.
	/// </summary>
	public abstract class UIScrollItemBase
	{
		/// <summary>
		/// Index of the shown entry over all pages: page index times items per page plus the slot.
		/// </summary>
		public int itemIndex { get; set; }

		public abstract void Initialize(UIScrollItemsRoot itemsRoot, GameObject gameObject);
	}

	/// <summary>
	/// The item slots of one scroll page: one per child. A page laid out with one item as
	/// _itemTemplate gets copies of it until it holds _itemNum items.
	/// </summary>
	public abstract class UIScrollItemsRoot : MonoBehaviour
	{
		[SerializeField]
		private GameObject _itemTemplate;
		[SerializeField]
		private int _itemNum;

		private UIScrollItemBase[] _uiItems;
		private int _index;

		/// <summary>
		/// The page (scroll item) index this root shows.
		/// </summary>
		public int index { get { return _index; } }

		public UIScrollItemBase[] uiItems
		{
			get
			{
				BuildItems();
				return _uiItems;
			}
		}

		protected abstract UIScrollItemBase CreateItem();

		public void BuildItems()
		{
			if (_uiItems != null)
			{
				return;
			}
			if (_itemTemplate != null)
			{
				while (transform.childCount < _itemNum)
				{
					Instantiate(_itemTemplate, transform);
				}
			}
			_uiItems = new UIScrollItemBase[transform.childCount];
			for (int i = 0; i < _uiItems.Length; i++)
			{
				var item = CreateItem();
				item.Initialize(this, transform.GetChild(i).gameObject);
				_uiItems[i] = item;
			}
		}

		public void SetIndex(int index)
		{
			_index = index;
			var items = uiItems;
			for (int i = 0; i < items.Length; i++)
			{
				items[i].itemIndex = index * items.Length + i;
			}
		}
	}
}
