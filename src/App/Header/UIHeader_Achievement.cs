/*
 * Lists one entry per achievement kind in display order. Each entry holds the master record of the
 * next level not yet received and the current progress value. Entries are paged in an
 * InfiniteScroll, with as many entries per page as the item root template has children. Get
 * receives the selected entry if it is achieved. Get All calls HeadlessAllGet, which keeps
 * receiving levels for each kind while progress reaches the target. After receiving, gold is
 * added, data is saved and Refresh rebuilds the entries on the same page. Close returns to
 * _toBeBackLayer, or to "Default".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace App.Header
{
	/// <summary>
	/// The header's achievement list: for each kind the next level to receive, its progress and
	/// its gold, which can be received one by one or all at once.
	/// </summary>
	public class UIHeader_Achievement : UILayer
	{
		/// <summary>
		/// The layer to go back to on close; set before this layer opens.
		/// </summary>
		public static string _toBeBackLayer;

		/// <summary>
		/// A null _mstAchievement means no record exists for the next level, and the entry counts
		/// as fully received.
		/// </summary>
		private class Entry
		{
			public MasterEnum.AchievementKind _kind;
			public MasterData.Achievement _mstAchievement;
			public int _value;

			public bool received { get { return _mstAchievement == null; } }
			/// <summary>
			/// Example: value 12 against target 10 is achieved; a received entry is never achieved.
			/// </summary>
			public bool achieved { get { return !received && _value >= _mstAchievement.target; } }
		}

		private Text _pageIndexText;
		private UIButton _leftArrowButton;
		private UIButton _rightArrowButton;
		private ButtonProxy _getButton;
		private ButtonProxy _getAllButton;
		private InfiniteScroll _scroll;
		private int _uiItemNumInPage;
		private int _pageIndex;
		private int _pageNum;
		/// <summary>
		/// Global index into _entries, not a slot index; -1 means nothing is selected.
		/// </summary>
		private int _selectedItem = -1;
		private List<Entry> _entries = new List<Entry>();

		public override bool CanChangeToDefault()
		{
			return true;
		}

		public override bool OnPushBackKey()
		{
			OnClickClose();
			return true;
		}

		protected override void OnInitialize(GameObject root)
		{
			var win = _rootTrans.FindRecursive("Win");
			_pageIndexText = win.Find("PageIndex").GetComponent<Text>();
			_scroll = win.GetComponentInChildren<ScrollRect>().GetComponentInChildren<InfiniteScroll>();
			_scroll.Initialize(OnUpdateScrollItem);
			_scroll.onViewItemChange.AddListener(scrollItemIndex =>
			{
				// Indexes outside the page range are ignored, so the page state stays valid.
				if (scrollItemIndex < 0 || scrollItemIndex >= _pageNum)
				{
					return;
				}
				_pageIndex = scrollItemIndex;
				// Max(1, …) shows "1/1" when there are no pages.
				_pageIndexText.text = string.Format("{0}/{1}", _pageIndex + 1, Mathf.Max(1, _pageNum));
				_leftArrowButton.gameObject.SetActive(_pageIndex > 0);
				_rightArrowButton.gameObject.SetActive(_pageIndex < _pageNum - 1);
			});
			// Page capacity is the number of child slots in the template. With 5 slots and 12
			// entries there are ceil(12 / 5) = 3 pages.
			_uiItemNumInPage = _scroll.GetComponentInChildren<UIScrollItemsRoot>(true).transform.childCount;

			_leftArrowButton = _rootTrans.FindRecursive("LeftArrow").GetComponent<UIButton>();
			_leftArrowButton.onClick.SetListener(OnClickLeftArrow);
			_rightArrowButton = _rootTrans.FindRecursive("RightArrow").GetComponent<UIButton>();
			_rightArrowButton.onClick.SetListener(OnClickRightArrow);
			_rootTrans.FindRecursive("CloseButton").GetComponent<UIButton>().onClick.SetListener(OnClickClose);

			_getButton = new ButtonProxy(_rootTrans.FindRecursive("GetButton"), OnClickGet, LTX.AchievementUI_GetButton);
			_getAllButton = new ButtonProxy(_rootTrans.FindRecursive("GetAllButton"), OnClickGetAll, LTX.AchievementUI_GetAllButton);
		}

		protected override void OnOpen()
		{
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.AchievementUI_Title);
			// Opening the list clears the new mark, then the header redraws its mark.
			GameData.current.achievementData.newMark = false;
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.UpdateAchievementNewMark();

			Refresh(0);
			SetInfoMessage(_entries.Exists(e => e.achieved) ? LTX.AchievementUI_Help : LTX.AchievementUI_NoAchieved);
		}

		private void Refresh(int viewIndex)
		{
			_entries = MakeEntries();
			_pageNum = Mathf.CeilToInt((float)_entries.Count / _uiItemNumInPage);
			_scroll.SetMaxScrollItem(_pageNum);
			// The clamp keeps the page valid after entries change; viewIndex 4 with 3 pages shows
			// page 2, and 0 pages gives 0.
			_scroll.SetViewItemIndex(Mathf.Clamp(viewIndex, 0, Mathf.Max(0, _pageNum - 1)));
			SetSelectedItem(null);
			// The get-all button is colored only when some entry is achieved.
			_getAllButton.SetColor(_entries.Exists(e => e.achieved));
		}

		/// <summary>
		/// One entry per kind in display order, holding the lowest level not yet received.
		/// </summary>
		private static List<Entry> MakeEntries()
		{
			var data = GameData.current.achievementData;
			var entries = new List<Entry>();
			foreach (var mstKind in MasterData.AchievementKind.displayOrderedRecords)
			{
				entries.Add(new Entry
				{
					_kind = mstKind.id,
					_mstAchievement = FindAchievement(mstKind.id, data.GetReceivedLevel(mstKind.id) + 1),
					_value = data.GetValue(mstKind.id),
				});
			}
			return entries;
		}

		private static MasterData.Achievement FindAchievement(MasterEnum.AchievementKind kind, int level)
		{
			// Linear scan; returns null when the kind has no record at that level.
			foreach (var mst in MasterData.Achievement.recoards)
			{
				if (mst.kind == kind && mst.level == level)
				{
					return mst;
				}
			}
			return null;
		}

		/// <summary>
		/// Receives every achieved level of every kind without showing the list, e.g. when the
		/// dragon leaves; returns the gold added.
		/// </summary>
		public static long HeadlessAllGet()
		{
			var data = GameData.current.achievementData;
			long total = 0;
			foreach (var mstKind in MasterData.AchievementKind.displayOrderedRecords)
			{
				int value = data.GetValue(mstKind.id);
				// The value is read once per kind, since receiving a level does not change
				// progress. Example: value 35, targets 10, 30 and 50 for levels 1 to 3, and
				// nothing received: levels 1 and 2 are received, then the loop stops at level 3.
				while (true)
				{
					var mst = FindAchievement(mstKind.id, data.GetReceivedLevel(mstKind.id) + 1);
					// Stops at a missing next level or at an unmet target.
					if (mst == null || value < mst.target)
					{
						break;
					}
					data.SetReceivedLevel(mstKind.id, mst.level);
					total += mst.gold;
				}
			}
			if (total > 0)
			{
				// Money is added once, as the sum. This method does not save; OnClickGetAll saves
				// after it.
				GameData.current.AddMoney((int)total, true);
			}
			return total;
		}

		private void OnUpdateScrollItem(int scrollItemIndex, GameObject scrollItemRoot)
		{
			// The first entry on a page is the page index times the slots per page; page 2 with 5
			// slots starts at entry 10.
			int entryIndex = scrollItemIndex * _uiItemNumInPage;
			var itemsRoot = scrollItemRoot.GetComponentInChildren<UIScrollItemsRoot>();
			for (int i = 0; i < itemsRoot.uiItems.Length; i++)
			{
				var uiItem = itemsRoot.uiItems[i] as UIAchievementItem;
				// Slots past the last entry are hidden.
				if (entryIndex >= _entries.Count)
				{
					uiItem._root.SetActive(false);
					continue;
				}
				uiItem._root.SetActive(true);
				var entry = _entries[entryIndex];
				if (entry.received)
				{
					// A fully received kind shows the name and explanation of its last received
					// level and its raw value, with no progress bar or gold.
					var last = FindAchievement(entry._kind, GameData.current.achievementData.GetReceivedLevel(entry._kind));
					uiItem._levelText.text = last != null ? (string)last.name : string.Empty;
					uiItem._explainText.text = last != null ? (string)last.explain : string.Empty;
					uiItem._progressRoot.SetActive(false);
					uiItem._progress2Text.text = entry._value.ToString();
					uiItem._goldAmountText.text = string.Empty;
					uiItem._clearMarkRoot.SetActive(true);
				}
				else
				{
					var mst = entry._mstAchievement;
					uiItem._levelText.text = mst.name;
					uiItem._explainText.text = mst.explain;
					uiItem._progressRoot.SetActive(true);
					// Progress is capped at the target. A target of 0 gives a ratio of 1, so there
					// is no division by zero.
					int cur = Mathf.Min(entry._value, mst.target);
					uiItem.SetProgress(cur, mst.target, mst.target > 0 ? (float)cur / mst.target : 1f);
					uiItem._progress2Text.text = string.Empty;
					uiItem._goldAmountText.text = Utility.MakeMoneyText(mst.gold);
					uiItem._clearMarkRoot.SetActive(false);
				}
				// Entries not yet achieved are drawn gray.
				uiItem.SetColor(entry.achieved || entry.received ? Color.white : Color.gray);
				// itemIndex is used as the entry index here and in SetSelectedItem, so the cursor
				// follows the selected entry as pages are redrawn.
				uiItem._cursor.enabled = _selectedItem == uiItem.itemIndex;
				uiItem._button.onClick.SetListener(() => SetSelectedItem(uiItem));
				entryIndex++;
			}
		}

		private void SetSelectedItem(UIAchievementItem uiItem)
		{
			// Turns off the old cursor in whichever page slot holds that entry.
			if (_selectedItem >= 0)
			{
				_scroll.PerformItemInPages<UIAchievementItem>(_selectedItem, a => a._cursor.enabled = false);
			}
			// A null slot, or an empty slot past the last entry, clears the selection and greys
			// out the get button.
			if (uiItem == null || uiItem.itemIndex >= _entries.Count)
			{
				_selectedItem = -1;
				_getButton.SetColor(false);
				return;
			}
			_selectedItem = uiItem.itemIndex;
			_scroll.PerformItemInPages<UIAchievementItem>(_selectedItem, a => a._cursor.enabled = true);
			var entry = _entries[_selectedItem];
			_getButton.SetColor(entry.achieved);
			SetInfoMessage(entry.achieved ? LTX.AchievementUI_Select : LTX.AchievementUI_CantReceive);
		}

		private void OnClickGet()
		{
			// With nothing selected, only a prompt is shown.
			if (_selectedItem < 0)
			{
				SetInfoMessage(LTX.AchievementUI_Select);
				return;
			}
			var entry = _entries[_selectedItem];
			if (!entry.achieved)
			{
				DialogWindow.OpenYes(LTX.AchievementUI_CantReceive);
				return;
			}
			// Receives exactly the next level; after Refresh the entry shows the level that
			// follows.
			GameData.current.achievementData.SetReceivedLevel(entry._kind, entry._mstAchievement.level);
			GameData.current.AddMoney(entry._mstAchievement.gold, true);
			GameData.Save();
			DialogWindow.OpenYes(string.Format(LTX.AchievementUI_GetReward, Utility.MakeMoneyText(entry._mstAchievement.gold)));
			Refresh(_pageIndex);
		}

		private void OnClickGetAll()
		{
			long total = HeadlessAllGet();
			// Zero means nothing was received, so no save happens.
			if (total <= 0)
			{
				DialogWindow.OpenYes(LTX.AchievementUI_NoAchieved);
				return;
			}
			GameData.Save();
			DialogWindow.OpenYes(string.Format(LTX.AchievementUI_GetRewardAtOnce, Utility.MakeMoneyText(total)));
			Refresh(_pageIndex);
		}

		private void OnClickClose()
		{
			// A null or empty back layer falls back to "Default".
			ChangeUI(string.IsNullOrEmpty(_toBeBackLayer) ? "Default" : _toBeBackLayer);
		}

		private void OnClickLeftArrow()
		{
			// The arrows do not wrap; they stop at the first and last page.
			if (_pageIndex > 0)
			{
				_scroll.SetViewItemIndex(_pageIndex - 1);
			}
		}

		private void OnClickRightArrow()
		{
			if (_pageIndex < _pageNum - 1)
			{
				_scroll.SetViewItemIndex(_pageIndex + 1);
			}
		}

		private static void SetInfoMessage(string msg)
		{
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, msg, InfoMessageSpeeker.Nav01);
		}
	}
}
