/*
 * Builds a two-tab screen where the player queues courses and maps into an ordered trip, sees its
 * cost and then starts it. On each open, InitializeItems fills one item array per tab from game
 * and master data, and ChangeTab sizes the paged InfiniteScroll, whose OnUpdateScrollItem callback
 * draws each page from the active tab's array. Selecting a slot moves the cursor, clears new
 * marks, shows the detail panel and sets button states. Pickup and Cancel edit _pickupItemList
 * together with each item's pickupNumberList, which must stay in step as 1-based queue positions.
 * Decide totals the costs, allowing at most one map discount, then builds the destinations,
 * charges money, saves and changes scene.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace App.World {

	public class UIWorld_Multi : UILayer {

		/// <summary>
		/// Upper bound on queued destinations; IsFullPickup lowers it further to the dragon's
		/// remaining turns.
		/// </summary>
		const int MaxPickupNum =6;

		Text _pageIndexText;
		UIButton _leftArrowButton;
		UIButton _rightArrowButton;
		InfiniteScroll _scroll;
		/// <summary>
		/// Slots per scroll page, taken from the child count of the UIScrollItemsRoot template;
		/// items are split into pages of this size.
		/// </summary>
		int _uiItemNumInPage;

		/// <summary>
		/// Index into the active tab's item array, not a page index; -1 means nothing is selected.
		/// </summary>
		int _selectedItem = -1;
		/// <summary>
		/// Ordered trip queue; an item can appear more than once, and entry i is recorded as number
		/// i+1 in that item's pickupNumberList.
		/// </summary>
		List<IListItem> _pickupItemList;

		Toggle[] _tabToggles;
		GameObject[] _tabNewMarks;
		/// <summary>
		/// Per-tab count of items still showing a new mark; selecting such an item decrements it
		/// and the tab mark hides at zero.
		/// </summary>
		int[] _newItemNumInPages = new int[(int)TabKind.MaxNum];
		bool[] _visitedTabs;

		ButtonProxy _decideButton;
		ButtonProxy _pickupButton;
		ButtonProxy _cancelButton;

		App.World.MapList.MapListItemExternalControl_Multi _mapListItemExternalControl;

		int _pageIndex;
		int _pageNum;

		TabKind _tabKind;
		/// <summary>
		/// Item arrays indexed by TabKind, rebuilt on every open.
		/// </summary>
		IListItem[][] _listItems = new IListItem[(int)TabKind.MaxNum][];

		/// <summary>
		/// Opened courses at rare locations; OnClickPickup scans it to allow only one pick per rare
		/// location.
		/// </summary>
		List<CourseListItem> _rareDestItemList = new List<CourseListItem>();

		/// <summary>
		/// Indexed by MapCategory; slots not filled in OnInitialize stay null and SetDetailPanel
		/// skips them.
		/// </summary>
		App.World.MapList.DetailPanel[] _detailPanels = new App.World.MapList.DetailPanel[(int)App.MasterEnum.MapCategory.MaxNum];

		void SetInfoMessage(string msg) {
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, msg, InfoMessageSpeeker.Nav02);
		}

		public override bool CanChangeToDefault() {
			return true;
		}

		public override bool OnPushBackKey(){
			OnClickClose();
			return true;
		}

		protected override void OnInitialize(GameObject root) {

			var winTrans = _rootTrans.FindRecursive("Win");

			_pageIndexText = winTrans.Find("PageIndex").GetComponent<Text>();

			var scrollRect = winTrans.GetComponentInChildren<ScrollRect>();
			_scroll = scrollRect.GetComponentInChildren<InfiniteScroll>();
			_scroll.Initialize(OnUpdateScrollItem);
			// Keeps the page label and arrows in step with the scroll and ignores indices outside
			// 0.._pageNum-1; with 3 pages and index 2 the label reads "3/3", the left arrow shows
			// and the right one hides.
			_scroll.onViewItemChange.AddListener((scrollItemIndex) => {
				if (scrollItemIndex < 0 || scrollItemIndex >= _pageNum) {
					return;
				}
				_pageIndex = scrollItemIndex;
				_pageIndexText.text = string.Format("{0}/{1}", _pageIndex + 1, Mathf.Max(1, _pageNum));
				_leftArrowButton.gameObject.SetActive(_pageIndex > 0);
				_rightArrowButton.gameObject.SetActive(_pageIndex < _pageNum - 1);
			});
			_uiItemNumInPage = _scroll.GetComponentInChildren<UIScrollItemsRoot>(true).transform.childCount;

			_detailPanels[(int)MasterEnum.MapCategory.None] = new App.World.MapList.DetailPanel_Status(winTrans.Find("BG/Status"));
			_detailPanels[(int)MasterEnum.MapCategory.Cave] = new App.World.MapList.DetailPanel_Cave(winTrans.Find("BG/Cave"));
			_detailPanels[(int)MasterEnum.MapCategory.Special] = new App.World.MapList.DetailPanel_Special(winTrans.Find("BG/Special"));
			_detailPanels[(int)MasterEnum.MapCategory.Ability] = new App.World.MapList.DetailPanel_Ability(winTrans.Find("BG/Ability"));

			_leftArrowButton = _rootTrans.FindRecursive("LeftArrow").GetComponent<UIButton>();
			_leftArrowButton.onClick.SetListener(OnClickLeftArrow);

			_rightArrowButton = _rootTrans.FindRecursive("RightArrow").GetComponent<UIButton>();
			_rightArrowButton.onClick.SetListener(OnClickRightArrow);

			var closeButton = _rootTrans.FindRecursive("CloseButton").GetComponent<UIButton>();
			closeButton.onClick.SetListener(OnClickClose);

			_decideButton = new ButtonProxy(_rootTrans.FindRecursive("DecideButton"), OnClickDecide, null);
			_decideButton.SetText(LTX.Common_Decide);

			_pickupButton = new ButtonProxy(_rootTrans.FindRecursive("SelectButton"), OnClickPickup, null);
			_pickupButton.SetText(LTX.Common_Select);

			_cancelButton = new ButtonProxy(_rootTrans.FindRecursive("CancelButton"), OnClickCancel, null);
			_cancelButton.SetText(LTX.Common_Cancel);

			// Labels are indexed by child position and i is cast to TabKind, so Tab0 is the course
			// tab and Tab1 the map tab.
			var tabTexts = new string[] { LTX.World_Multi_Tab1, LTX.World_Multi_Tab2 };
			var tabs = _rootTrans.FindRecursive("Tabs");
			_tabNewMarks = new GameObject[tabs.childCount];
			_tabToggles = new Toggle[tabs.childCount];

			for (int i = 0; i < tabs.childCount; i++) {
				// A missing "Tab" child leaves null entries for that index in both arrays.
				var child = tabs.Find("Tab" + i);
				if (child == null) {
					continue;
				}
				var kind = (TabKind)i;

				child.GetComponentInChildren<Text>().text = tabTexts[i];

				var toggle = child.GetComponent<Toggle>();
				// Only a toggle turning on reacts; the sound plays only once doneOpen is true, and
				// OnClickTab ignores the tab that is already active.
				toggle.onValueChanged.AddListener((stat) => {
					if (stat) {
						if (doneOpen) {
							SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.Decide);
						}
						OnClickTab(kind);
					}
				});
				_tabNewMarks[i] = child.Find("NewMark").gameObject;
				_tabToggles[i] = toggle;
			}
		}


		/// <summary>
		/// Rebuilds both tabs' arrays, new-mark counts and tab marks from current data; it must run
		/// before ChangeTab, which reads _listItems, and it clears _rareDestItemList because it
		/// runs on every open.
		/// </summary>
		void InitializeItems() {

			//--------------------
			// 地図
			//--------------------
			_mapListItemExternalControl = new App.World.MapList.MapListItemExternalControl_Multi();
			int mapNewMarkNum = 0;
			var inventory = GameData.current.inventory;
			var mapItems = new List<MultiMapListItem>(inventory._mapList.Count);
			for (int i = 0; i < inventory._mapList.Count; ++i) {
				var mapData = inventory._mapList[i];
				// Create can return null, and such map entries are left out of the list.
				var item = App.World.MapList.MapListItem.Create(mapData, _mapListItemExternalControl);
				if (item == null) {
					continue;
				}
				mapItems.Add(new MultiMapListItem(item));
				if (item.newMark) {
					++mapNewMarkNum;
				}
			}
			// Reversed so the last entry of the inventory map list is shown first.
			mapItems.Reverse();
			_listItems[(int)TabKind.Map] = mapItems.ToArray();
			_tabNewMarks[(int)TabKind.Map].SetActive(mapNewMarkNum > 0);
			_newItemNumInPages[(int)TabKind.Map] = mapNewMarkNum;

			//--------------------
			// コース
			//--------------------
			_rareDestItemList.Clear();
			int courseNewMarkNum = 0;
			var courseItems = new List<CourseListItem>();
			var advOpenData = GameData.current.advOpenData;
			// Courses are ADV master records other than None, outside the tutorial location and
			// already opened.
			for (int i = 0; i < App.MasterData.ADV.recoards.Length; ++i) {
				var mstADV = App.MasterData.ADV.recoards[i];
				if (mstADV.id == MasterEnum.ADV.None) {
					continue;
				}
				if (mstADV.location == App.MasterEnum.ADVLocation.Tutorial) {
					continue;
				}

				if (!advOpenData.IsOpened(mstADV.id)) {
					continue;
				}
				var courseItem = new CourseListItem(mstADV);
				courseItems.Add(courseItem);
				if (courseItem.newMark) {
					++courseNewMarkNum;
				}
				if (courseItem.rareDest) {
					_rareDestItemList.Add(courseItem);
				}
			}
			_listItems[(int)TabKind.Basic] = courseItems.ToArray();
			_tabNewMarks[(int)TabKind.Basic].SetActive(courseNewMarkNum > 0);
			_newItemNumInPages[(int)TabKind.Basic] = courseNewMarkNum;
		}

		/// <summary>
		/// Resets the queue, selection and visited flags on every open, so picks from an earlier
		/// visit are not carried over.
		/// </summary>
		protected override void OnOpen() {

			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.World_Multi_WinTitle);

			_pickupItemList = new List<IListItem>();
			_visitedTabs = new bool[(int)TabKind.MaxNum];
			_selectedItem = -1;
			_tabKind = TabKind.Basic;

			InitializeItems();
			SetInfoMessage(LTX.World_Multi_Welcome);

			// Decide stays disabled until at least one pick is made.
			_decideButton.SetInteractive(false);

			var firstTabKind = TabKind.Basic;
			// If this fires the toggle listener, OnClickTab returns early because _tabKind is
			// already Basic, so the ChangeTab call below does the setup.
			_tabToggles[(int)firstTabKind].isOn = true;
			ChangeTab(firstTabKind);
		}


		/// <summary>
		/// Fills one page: page p shows items from p*_uiItemNumInPage and hides slots past the end;
		/// with 6 slots and 14 items, page 2 shows items 12 and 13 and hides four slots.
		/// </summary>
		void OnUpdateScrollItem(int scrollItemIndex, GameObject scrollItemRoot) {

			int itemIndexOffset = scrollItemIndex * _uiItemNumInPage;
			var scrollItemsRoot = scrollItemRoot.GetComponentInChildren<UIScrollItemsRoot>();
			var listItems = _listItems[(int)_tabKind];
			int itemIndex = itemIndexOffset;
			for (int i = 0; i < scrollItemsRoot.uiItems.Length; ++i) {
				var uiItem = scrollItemsRoot.uiItems[i] as UIMultiItem;

				if (itemIndex < listItems.Length) {
					uiItem._root.SetActive(true);

					var listItem = listItems[itemIndex];
					switch (_tabKind) {
					case TabKind.Basic:
						uiItem.SetupForCourse((listItem as CourseListItem)._mstADV);
						break;
					case TabKind.Map:
						uiItem.SetupForMap((listItem as MultiMapListItem)._mapItem);
						break;
					}

					uiItem._newMarkRoot.SetActive(listItem.newMark);
					uiItem._cursor.enabled = (_selectedItem == itemIndex);
					uiItem._button.onClick.AddListener(() => {
						SetSelectedItem(uiItem);
					});

					// Lists the item's queue positions, e.g. "1 4" for an item picked first and
					// fourth.
					if (listItem.pickupNumberList.Count == 0) {
						uiItem._numberText.enabled = false;
					}
					else {
						uiItem._numberText.enabled = true;
						var sb = new System.Text.StringBuilder();
						for (int j = 0; j < listItem.pickupNumberList.Count; ++j) {
							if (j != 0) {
								sb.Append(' ');
							}
							sb.Append(listItem.pickupNumberList[j]);
						}
						uiItem._numberText.text = sb.ToString();
					}

					itemIndex ++;
				}
				else {
					uiItem._root.SetActive(false);
				}
			}
		}


		/// <summary>
		/// Clicking the active tab again keeps its selection and page.
		/// </summary>
		void OnClickTab(TabKind tabKind) {
			if (_tabKind == tabKind) {
				return;
			}
			ChangeTab(tabKind);
		}


		/// <summary>
		/// Clears the selection, recomputes the page count and jumps to the first page; 13 items
		/// with 6 slots gives ceil(13/6)=3 pages, and an empty tab gives 0.
		/// </summary>
		void ChangeTab(TabKind tabKind) {

			_tabKind = tabKind;
			_visitedTabs[(int)tabKind] = true;

			// The pickup queue is kept across tab changes; only the selection is cleared.
			SetSelectedItem(null);

			_pageNum = Mathf.CeilToInt((float)_listItems[(int)_tabKind].Length / (float)_uiItemNumInPage);

			_scroll.SetMaxScrollItem(_pageNum);
			_scroll.SetViewItemIndex(0);
		}

		/// <summary>
		/// Moves the selection to the slot's item, or clears it for null; the old cursor is hidden
		/// first by index through the scroll.
		/// </summary>
		void SetSelectedItem(UIMultiItem uiItem) {

			if (_selectedItem >= 0) {
				_scroll.PerformItemInPages<UIMultiItem>(_selectedItem, (a) => {
					a._cursor.enabled = false;
				});
			}

			if (uiItem != null) {

				var listItems = _listItems[(int)_tabKind];
				// An out-of-range index logs and returns with the old cursor already hidden but
				// _selectedItem unchanged.
				if (uiItem.itemIndex < 0 || uiItem.itemIndex >= listItems.Length) {
					Debug.LogErrorFormat("Unexpected itemIndex:{0}, itemsNum:{1}", uiItem.itemIndex, listItems.Length);
					return;
				}

				_selectedItem = uiItem.itemIndex;

				var listItem = listItems[_selectedItem];

				// Clearing the mark writes to the item's data, updates the visible slot and counts
				// down the tab's new-mark total.
				if (listItem.newMark) {
					listItem.newMark = false;
					_scroll.PerformItemInPages<UIMultiItem>(_selectedItem, (a) => {
						a._newMarkRoot.SetActive(false);
					});
					_newItemNumInPages[(int)_tabKind] --;
					if (_newItemNumInPages[(int)_tabKind] <= 0) {
						_tabNewMarks[(int)_tabKind].SetActive(false);
					}
				}

				SetInfoMessage(listItem.helpText);
				_scroll.PerformItemInPages<UIMultiItem>(_selectedItem, (a) => {
					a._cursor.enabled = true;
				});

				// Pickup needs room in the queue and a usable item; Cancel needs at least one pick
				// of this item.
				bool isPickupButtonInteractive = (!IsFullPickup() && listItem.canUse);
				_pickupButton.SetInteractive(isPickupButtonInteractive);
				_cancelButton.SetInteractive(listItem.pickupNumberList.Count > 0);

				SetDetailPanel(listItem);
			}
			else {
				_selectedItem = -1;
				_pickupButton.SetInteractive(false);
				_cancelButton.SetInteractive(false);
				SetDetailPanel(null);
			}
		}


		/// <summary>
		/// Null hides every panel; otherwise only the panel whose index equals the item's
		/// detailCategory is shown and opened.
		/// </summary>
		void SetDetailPanel(IListItem listItem) {
			if (listItem == null) {
				for (int i = 0; i < _detailPanels.Length; ++i) {
					if (_detailPanels[i] == null) {
						continue;
					}
					_detailPanels[i].SetActive(false);
				}
			}
			else {
				for (int i = 0; i < _detailPanels.Length; ++i) {
					if (_detailPanels[i] == null) {
						continue;
					}
					if (i == (int)listItem.detailCategory) {
						_detailPanels[i].SetActive(true);
						_detailPanels[i].Open(listItem);
					}
					else{
						_detailPanels[i].SetActive(false);
					}
				}
			}

		}


		/// <summary>
		/// Full when the queue length equals min(6, remaining turns); 4 remaining turns caps it at
		/// 4, and with 0 the empty queue already counts as full.
		/// </summary>
		bool IsFullPickup() {
			int maxPickupNum = Mathf.Min(MaxPickupNum, GameData.current.currentDragon.GetRemainTurn());
			return _pickupItemList.Count == maxPickupNum;
		}


		/// <summary>
		/// Shows general help when nothing is picked, otherwise the single name or pick count,
		/// total time and money, in red when the player cannot afford it.
		/// </summary>
		void UpdateInfoMessage() {
			if (_pickupItemList.Count == 0) {
				SetInfoMessage(LTX.World_Multi_Help);
				return;
			}

			//選択されている数とかかる金額を表示する
			string name = string.Empty;
			int timeCost = 0;
			int moneyCost = 0;
			CalcPickupedCosts(out timeCost, out moneyCost);
			if (_pickupItemList.Count == 1) {
				name = _pickupItemList[0].name;
			}
			else {
				name = string.Format(LTX.World_Multi_SelectStatus1, _pickupItemList.Count);
			}
			string moneyCostText = string.Empty;
			if (GameData.current.IsMoneyEnought(moneyCost)) {
				moneyCostText = Utility.MoneyFormatString(moneyCost);
			}
			else {
				moneyCostText = string.Format("<color=red>{0}</color>", Utility.MoneyFormatString(moneyCost));
			}
			SetInfoMessage(string.Format(LTX.World_Multi_SelectStatus2, name, timeCost, moneyCostText));
		}


		/// <summary>
		/// Sums time and money over the queue; when mapDiscountable, only the first map in queue
		/// order gets the discounted cost, and its index (or -1) is returned. For a queue of
		/// course, map, map the discount goes to index 1.
		/// </summary>
		int CalcPickupedCosts(out int timeCost, out int moneyCost) {

			int mapDiscountAppliedIndex = -1;

			timeCost = 0;
			moneyCost = 0;

			for (int i = 0; i < _pickupItemList.Count; ++i) {
				var listItem = _pickupItemList[i];

				timeCost += listItem.timeCost;

				if (GameData.current.timeTreasureBoxData.mapDiscountable && mapDiscountAppliedIndex == -1 && listItem is MultiMapListItem) {
					mapDiscountAppliedIndex = i;
					moneyCost += TimeTreasureBoxData.GetDiscountedCost(listItem.moneyCost);
				}
				else {
					moneyCost += listItem.moneyCost;
				}
			}
			return mapDiscountAppliedIndex;
		}


		void OnClickDecide() {

			if (_pickupItemList.Count <= 0) {
				return;
			}

			int timeCost = 0;
			int moneyCost = 0;
			int mapDiscountAppliedIndex = CalcPickupedCosts(out timeCost, out moneyCost);

			// The check uses the total after any map discount.
			if (moneyCost > GameData.current.GetMoney()) {
				DialogWindow.OpenYes(LTX.World_Multi_GoldNotEnough);
				return;
			}

			string message = string.Format(LTX.World_Multi_Confirm, Utility.MakeMoneyText(moneyCost), timeCost);
			DialogWindow.OpenYesNo(
				message,
				() => {

					// Destinations keep queue order.
					var destinations = new ADVData.Destination[_pickupItemList.Count];
					for (int i = 0; i < _pickupItemList.Count; ++i) {
						var destData = new ADVData.Destination();
						var listItem = _pickupItemList[i];
						listItem.SetupDesitination(destData);
						//先頭の目的地のみ状態と開始時刻を特別に書き換える
						if (i == 0) {
							destData.startTime = GameClock.Now;
							destData.status = ADVData.DestStatus.Going;
						}

						// Flags the destination whose cost was discounted in CalcPickupedCosts.
						if (i == mapDiscountAppliedIndex) {
							destData.mapDiscountApplied = true;
						}

						destinations[i] = destData;
					}

					GameData.current.advData.StartADV(destinations);
					// Money and the map discount are consumed only when the total is positive.
					if (moneyCost > 0) {
						GameData.current.ConsumeMoney(moneyCost);
						if (GameData.current.timeTreasureBoxData.mapDiscountable) {
							GameData.current.timeTreasureBoxData.ConsumeMapDiscount();
						}
					}

					// Saves before switching to the ADV scene.
					GameData.Save();
					SingletoneMonoBehaviour<SceneSystem>.instance.ChangeScene(SceneName.ADV, true);
				},
				null
			);
		}


		/// <summary>
		/// Appends the selected item to the queue after per-tab checks, then updates buttons, page
		/// numbers and the info message.
		/// </summary>
		void OnClickPickup() {
			if (_selectedItem < 0) {
				return;
			}

			var listItem = _listItems[(int)_tabKind][_selectedItem];
			if (_tabKind == TabKind.Map) {
				MultiMapListItem mapListItem = listItem as MultiMapListItem;
				// An unusable map shows its reason dialog when a reason text exists, and nothing
				// is picked.
				if (!mapListItem.canUse) {
					string text = mapListItem._mapItem.GetCannotUseReasonText();
					if (text != null) {
						DialogWindow.OpenYesNo(text, LTX.Common_OK, null);
					}
					return;
				}

				// A map can be picked at most its usableCount times.
				if (listItem.pickupNumberList.Count >= mapListItem._mapItem._data.usableCount) {
					return;
				}

				// OnClickCancel makes the matching decrease for maps.
				_mapListItemExternalControl.IncreaseSelectedMapCount();
			}
			else if (_tabKind == TabKind.Basic) {
				var courseListItem = listItem as CourseListItem;
				// A rare course is refused while any rare course at the same location already has
				// a pick.
				if (courseListItem.rareDest) {
					int selectedPickupNum = 0;
					for (int i = 0; i < _rareDestItemList.Count; ++i) {
						if (_rareDestItemList[i]._mstADV.location != courseListItem._mstADV.location) {
							continue;
						}
						selectedPickupNum += _rareDestItemList[i].pickupNumberList.Count;
					}

					if (selectedPickupNum > 0) {//レアcourseは同時にピックアップできない
						return;
					}
				}
			}

			_pickupItemList.Add(listItem);
			// Stores the 1-based queue position; the third pick stores 3.
			listItem.pickupNumberList.Add(_pickupItemList.Count);
			if (IsFullPickup()) {
				_pickupButton.SetInteractive(false);
			}
			_cancelButton.SetInteractive(true);
			_decideButton.SetInteractive(_pickupItemList.Count > 0);

			// Redraws the visible pages so the new number appears.
			_scroll.RefreshScrollItem();

			UpdateInfoMessage();
		}


		/// <summary>
		/// Removes the selected item's latest pick from the queue and renumbers the later picks.
		/// </summary>
		void OnClickCancel() {
			if (_selectedItem < 0) {
				return;
			}

			var listItem = _listItems[(int)_tabKind][_selectedItem];
			if (listItem.pickupNumberList.Count == 0) {
				return;
			}

			if (_tabKind == TabKind.Map) {
				_mapListItemExternalControl.DecreaseSelectedMapCount();
			}

			// The last number is the latest pick, since numbers are appended in increasing order
			// and renumbering keeps that order.
			int number = listItem.pickupNumberList[listItem.pickupNumberList.Count - 1];

			listItem.pickupNumberList.RemoveAt(listItem.pickupNumberList.Count - 1);
			// Example: queue A,B,C,A with A [1,4], B [2], C [3]; cancelling B removes 2, the loop
			// over entries from index 2 lowers numbers above 2, so C becomes [2] and A [1,3], and
			// index 1 is then removed, leaving A,C,A.
			for (int i = number; i < _pickupItemList.Count; ++i) {
				var nums = _pickupItemList[i].pickupNumberList;
				for (int j = 0; j < nums.Count; ++ j) {
					if (nums[j] <= number) {
						continue;
					}
					--nums[j];
				}
			}
			// Numbers are 1-based, so the queue index is number-1.
			_pickupItemList.RemoveAt(number - 1);

			if (!IsFullPickup()) {
				_pickupButton.SetInteractive(true);
			}
			if (_pickupItemList.Count == 0) {
				_cancelButton.SetInteractive(false);
				_decideButton.SetInteractive(false);
			}

			_scroll.RefreshScrollItem();

			UpdateInfoMessage();
		}


		void OnClickClose() {
			ChangeUI("Default");
		}


		/// <summary>
		/// Moving the scroll fires onViewItemChange, which updates _pageIndex, the label and the
		/// arrows.
		/// </summary>
		void OnClickLeftArrow() {
			if (_pageIndex > 0) {
				_scroll.SetViewItemIndex(_pageIndex - 1);
			}
		}


		void OnClickRightArrow() {
			if (_pageIndex < _pageNum - 1) {
				_scroll.SetViewItemIndex(_pageIndex + 1);
			}
		}


		/// <summary>
		/// Values index the per-tab arrays and match tab child positions; MaxNum sizes those
		/// arrays.
		/// </summary>
		enum TabKind {
			Basic = 0,
			Map,
			MaxNum,
		}

		/// <summary>
		/// Common view over maps and courses used for listing, costing, detail panels and building
		/// a destination.
		/// </summary>
		interface IListItem : App.World.MapList.IDetailPanelData {
			bool newMark { get; set; }
			string name { get; }
			int timeCost{ get; }
			int moneyCost { get; }
			string helpText { get; }
			bool canUse { get; }
			MasterEnum.MapCategory detailCategory { get; }
			List<int> pickupNumberList { get; }
			void SetupDesitination(ADVData.Destination destData);
		}

		/// <summary>
		/// Wraps a MapListItem and forwards most members to it.
		/// </summary>
		class MultiMapListItem :IListItem {

			public App.World.MapList.MapListItem _mapItem;

			public MultiMapListItem(App.World.MapList.MapListItem mapItem) {
				_mapItem = mapItem;
				pickupNumberList = new List<int>();
			}

			public float[] GetGrowRates() {
				return _mapItem.GetGrowRates();
			}
			public MasterData.MapSpecial[] GetLearnSpecials() {
				return _mapItem.GetLearnSpecials();
			}
			public MasterData.MapAbility[] GetLearnAbilities() {
				return _mapItem.GetLearnAbilities();
			}
			public MasterData.MapItem[] GetLearnItems() {
				return _mapItem.GetLearnItems();
			}
			public bool[] GetLearnables() {
				return _mapItem.GetLearnables();
			}


			public bool newMark {
				get {
					return _mapItem.newMark;
				}
				set {
					_mapItem.newMark = value;
				}
			}
			public string name {
				get {
					return _mapItem.name;
				}
			}
			public int timeCost {
				get {
					return _mapItem.timeCost;
				}
			}
			public int moneyCost {
				get {
					return _mapItem.moneyCost;
				}
			}
			public string helpText {
				get {
					return _mapItem.helpText;
				}
			}
			/// <summary>
			/// A lack of money alone still counts as usable; affordability is checked at Decide.
			/// </summary>
			public bool canUse {
				get {
					var reason = _mapItem.GetCannotUseReason();
					if (reason == App.World.MapList.MapCannotUseReason.None || reason == App.World.MapList.MapCannotUseReason.Money) {
						return true;
					}
					return false;
				}
			}
			public MasterEnum.MapCategory detailCategory {
				get {
					return _mapItem._data.category;
				}
			}
			public List<int> pickupNumberList { get; set; }

			public void SetupDesitination(ADVData.Destination destData) {
				destData.mapUID = _mapItem._data.UID;
				// Stores both the map's UID and a duplicate of its data.
				destData.mapDataCopy = _mapItem._data.Duplicate();
				destData.takeTime = _mapItem.timeCost;
				destData.InitializeBalloon(_mapItem.timeCost, _mapItem._data);
			}
		}

		/// <summary>
		/// Wraps an ADV master record as a course entry.
		/// </summary>
		class CourseListItem :IListItem {

			public MasterData.ADV _mstADV;

			string _helpText;

			public CourseListItem(MasterData.ADV mstADV) {
				_mstADV = mstADV;
				pickupNumberList = new List<int>();
				// Rare flag is taken from the location master record.
				rareDest = MasterData.ADVLocation.Select(mstADV.location).rareLocation;
			}

			public float[] GetGrowRates() {
				return _mstADV.AdjustRates;
			}

			public MasterData.MapSpecial[] GetLearnSpecials() {
				return null;
			}

			public MasterData.MapAbility[] GetLearnAbilities() {
				return null;
			}

			public MasterData.MapItem[] GetLearnItems() {
				return null;
			}

			public bool[] GetLearnables() {
				return null;
			}

			/// <summary>
			/// Read from saved ADV status; setting any value, even true, marks both the course and
			/// its location as Open.
			/// </summary>
			public bool newMark {
				get {
					return GameData.current.advOpenData.statusOfADVs[(int)_mstADV.id] == ADVOpenData.Status.NewMark;
				}
				set {
					GameData.current.advOpenData.statusOfADVs[(int)_mstADV.id] = ADVOpenData.Status.Open;
					GameData.current.advOpenData.statusOfLocations[(int)_mstADV.location] = ADVOpenData.Status.Open;
				}
			}
			public string name {
				get {
					return (string)_mstADV.name;
				}
			}
			public int timeCost {
				get {
					return _mstADV.takeTime;
				}
			}
			public int moneyCost {
				get {
					return _mstADV.cost;
				}
			}
			public string helpText {
				get {
					// Built on first read and cached.
					if (_helpText == null) {
						_helpText = string.Format(LTX.World_Multi_DestDetail, name, timeCost, Utility.MoneyFormatString(moneyCost));
					}
					return _helpText;
				}
			}
			public bool canUse {
				get {
					return true;
				}
			}
			/// <summary>
			/// Courses always use the None-category slot, the status panel.
			/// </summary>
			public MasterEnum.MapCategory detailCategory {
				get {
					return MasterEnum.MapCategory.None;
				}
			}
			public List<int> pickupNumberList { get; set; }
			public bool rareDest { get; set; }


			public void SetupDesitination(ADVData.Destination destData) {
				destData.advID = _mstADV.id;
				destData.takeTime = _mstADV.takeTime;
				destData.InitializeBalloon(_mstADV);
			}
		}
	}
}
