using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace App
{
	/// <summary>
	/// A paged scroll view that reuses a few page objects, copies of _itemBase, for any number of
	/// pages (scroll items). The page in view and its neighbours are kept filled through the
	/// update callback.
	/// </summary>
	public class InfiniteScroll : MonoBehaviour
	{
		public class ViewItemChangeEvent : UnityEvent<int>
		{
		}

		[SerializeField]
		private GameObject _itemBase;
		[SerializeField]
		private int _instantiateItemCount = 3;

		private ViewItemChangeEvent _onViewItemChange = new ViewItemChangeEvent();
		private UnityAction<int, GameObject> _onUpdateItem;
		private List<GameObject> _pages = new List<GameObject>();
		private int _maxScrollItem;
		private int _viewItemIndex;

		/// <summary>
		/// Raised with the page index that came into view.
		/// </summary>
		public ViewItemChangeEvent onViewItemChange { get { return _onViewItemChange; } }

		public void Initialize(UnityAction<int, GameObject> onUpdateItem)
		{
			_onUpdateItem = onUpdateItem;
			if (_pages.Count > 0)
			{
				return;
			}

			var templateRoot = _itemBase.GetComponentInChildren<UIScrollItemsRoot>(true);
			if (templateRoot != null)
			{
				templateRoot.BuildItems();
			}
			_itemBase.SetActive(false);
			for (int i = 0; i < _instantiateItemCount; i++)
			{
				var page = Instantiate(_itemBase, transform);
				page.name = _itemBase.name + i;
				_pages.Add(page);
			}
		}

		public void SetMaxScrollItem(int max)
		{
			_maxScrollItem = max;
		}

		/// <summary>
		/// Brings the page into view: the page objects are laid out on it and its neighbours.
		/// </summary>
		public void SetViewItemIndex(int index)
		{
			_viewItemIndex = index;
			RefreshScrollItem();
			_onViewItemChange.Invoke(index);
		}

		/// <summary>
		/// Fills every page object again for the pages it shows.
		/// </summary>
		public void RefreshScrollItem()
		{
			int first = _viewItemIndex - _instantiateItemCount / 2;
			for (int i = 0; i < _pages.Count; i++)
			{
				var page = _pages[i];
				int pageIndex = first + i;
				bool inRange = pageIndex >= 0 && pageIndex < _maxScrollItem;
				page.SetActive(inRange);
				var root = page.GetComponentInChildren<UIScrollItemsRoot>(true);
				if (root != null)
				{
					root.SetIndex(pageIndex);
				}
				if (inRange && _onUpdateItem != null)
				{
					_onUpdateItem(pageIndex, page);
				}
			}
		}

		/// <summary>
		/// Hands every page object with the page index it stands for; indices outside the page
		/// range are handed too.
		/// </summary>
		public void PerformPages(UnityAction<int, GameObject> action)
		{
			foreach (var page in _pages)
			{
				var root = page.GetComponentInChildren<UIScrollItemsRoot>(true);
				action(root != null ? root.index : -1, page);
			}
		}

		/// <summary>
		/// Runs the action on each shown slot that holds the entry itemIndex.
		/// </summary>
		public void PerformItemInPages<T>(int itemIndex, Action<T> action) where T : UIScrollItemBase
		{
			foreach (var page in _pages)
			{
				if (!page.activeSelf)
				{
					continue;
				}
				var root = page.GetComponentInChildren<UIScrollItemsRoot>(true);
				if (root == null)
				{
					continue;
				}
				foreach (var item in root.uiItems)
				{
					if (item.itemIndex == itemIndex && item is T)
					{
						action((T)item);
					}
				}
			}
		}

		/// <summary>
		/// The slot of the page in view that holds the entry itemIndex, or null.
		/// </summary>
		public UIScrollItemBase GetPageItem(int itemIndex)
		{
			foreach (var page in _pages)
			{
				var root = page.GetComponentInChildren<UIScrollItemsRoot>(true);
				if (root == null || root.index != _viewItemIndex)
				{
					continue;
				}
				foreach (var item in root.uiItems)
				{
					if (item.itemIndex == itemIndex)
					{
						return item;
					}
				}
			}
			return null;
		}
	}
}
