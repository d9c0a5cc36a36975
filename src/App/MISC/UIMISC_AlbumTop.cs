/*
 * Drives a three-tab album screen for dragons, persons and story, where each tab is a
 * ScrollListStuff subclass that pages its data through an InfiniteScroll in its own window.
 * OnInitialize builds the three lists and wires the tab toggles to ChangeTab, which hides the
 * other lists and reopens the chosen one. The static startParam is read when the screen opens to
 * pick the start tab and to let the dragon and story lists restore the page and selection they
 * saved before switching to AlbumView or AlbumStory. It is cleared after opening and on close. The
 * back key and close button ask the active list first, so the story list can step back from
 * episodes to events before the screen leaves for Default.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using App.MasterData;
using App.MasterEnum;

namespace App.MISC
{
	/// <summary>
	/// 図鑑UI
	/// </summary>
	public class UIMISC_AlbumTop : UILayer 
	{
		/// <summary>
		/// 呼び出し元から引き継ぐ情報
		/// </summary>
		public static StartParam startParam = new StartParam();

		/// <summary>
		/// 表示してくれ情報
		/// </summary>
		public class StartParam
		{
			/// <summary>TRUE:下層のストーリー再生から戻ってきた</summary>
			public bool backFromAlbumStory;
			/// <summary>TRUE:下層の図鑑確認から戻ってきた</summary>
			public bool backFromAlbumView;

			/// <summary>
			/// Construction and Clear both leave the two return flags false, so a fresh screen
			/// opens at the dragon tab with no restored selection.
			/// </summary>
			public StartParam()
			{
				Clear();
			}

			public void Clear()
			{
				backFromAlbumStory = false;
				backFromAlbumView = false;
			}
		}

		/// <summary>
		/// Tab values double as indexes into _listStuff, _tabToggles and _tabExclams; MaxNum is the
		/// count, not a tab.
		/// </summary>
		public enum TabKind
		{
			Dragon,
			Person,
			Story,
			MaxNum
		}

		private Toggle[] _tabToggles;
		private Image[] _tabExclams;

		// スクロールリストの状態管理
		private TabKind _tabKind;
		/// <summary>
		/// One list per tab, indexed by TabKind; the entries are created in OnInitialize, so
		/// nothing may use them before it runs.
		/// </summary>
		private ScrollListStuff[] _listStuff = new ScrollListStuff[(int)TabKind.MaxNum];

		private ScrollListStuff currentListStuff => _listStuff[(int)_tabKind];

		//--------------------------------------------------------------------
		// UILayer
		//--------------------------------------------------------------------

		public override bool CanChangeToDefault()
		{
			return true;
		}

		/// <summary>
		/// The back key does the same as the close button and always reports the key as handled.
		/// </summary>
		public override bool OnPushBackKey()
		{
			OnClickClose();
			return true;
		}

		//--------------------------------------------------------------------
		// UIScenario
		//--------------------------------------------------------------------

		protected override void OnInitialize(GameObject root)
		{
			// Expects a Mover holding WinDragon, WinPerson and WinStory windows, plus a
			// CloseButton and Tabs found recursively; each window is passed to its list's
			// Initialize, which looks up its own children.
			var mover = _rootTrans.Find("Mover");

			// 戻る
			var closeButton = _rootTrans.FindRecursive("CloseButton").GetComponent<UIButton>();
			closeButton.onClick.SetListener(OnClickClose);

			// タブが選択された時のコンテンツ
			var winTrans = mover.Find("WinDragon");
			_listStuff[(int)TabKind.Dragon] = new DragonScrollListStuff();
			_listStuff[(int)TabKind.Dragon].Initialize(this, winTrans);
			winTrans = mover.Find("WinPerson");
			_listStuff[(int)TabKind.Person] = new PersonScrollListStuff();
			_listStuff[(int)TabKind.Person].Initialize(this, winTrans);
			winTrans = mover.Find("WinStory");
			_listStuff[(int)TabKind.Story] = new StoryScrollListStuff();
			_listStuff[(int)TabKind.Story].Initialize(this, winTrans);

			// タブ
			string[] tabListText = new string[]
			{
				LTX.MISC_Album_Top_Tab1,
				LTX.MISC_Album_Top_Tab2,
				LTX.MISC_Album_Top_Tab3,
			};
			// Tab children must be named Tab0, Tab1, ... in TabKind order and be at most three,
			// since tabIndex is cast to TabKind and indexes the three labels; a child with an
			// unexpected name is skipped.
			var tabs = _rootTrans.FindRecursive("Tabs");
			_tabToggles = new Toggle[tabs.childCount];
			_tabExclams = new Image[tabs.childCount];
			for (int tabIndex = 0; tabIndex < tabs.childCount; ++tabIndex)
			{
				// 各タブ
				var tabTrans = tabs.Find("Tab" + tabIndex);
				if (tabTrans == null)
					continue;

				// Toggle初期化
				TabKind tabKind = (TabKind)tabIndex;
				var tabText = tabTrans.GetComponentInChildren<Text>();
				tabText.text = tabListText[tabIndex];
				var tabToggle = tabTrans.GetComponent<Toggle>();
				// Acts only when a toggle turns on for a tab other than the current one, so the
				// old toggle turning off does nothing. tabKind is a local of each iteration, so
				// each listener keeps its own tab. The decide sound plays only when doneOpen is
				// true.
				tabToggle.onValueChanged.AddListener((stat) =>
				{
					if (stat &&
						_tabKind != tabKind)
					{
						if (doneOpen)
						{
							AudioManager.instance.PlaySE(MasterEnum.SoundEffect.Decide);
						}

						ChangeTab(tabKind);
					}
				});
				_tabToggles[tabIndex] = tabToggle;
				// Each tab needs an Exclam child image; only the person tab ever shows it.
				_tabExclams[tabIndex] = tabTrans.Find("Exclam").GetComponent<Image>();
			}
		}

		/// <summary><c>UIScenario</c>
		/// 開くときの処理
		/// </summary>
		protected override void OnOpen()
		{
			HeaderUICtrl.instance.SetMenuWinText(LTX.MISC_Album_Top_Title);

			for (int i = 0; i < (int)TabKind.MaxNum; ++i)
			{
				// Only the person tab's mark can be on, mirroring albumData.newPerson; the other
				// marks are forced off.
				_tabExclams[i].enabled = 
					((TabKind)i == TabKind.Person) ? GameData.current.albumData.newPerson : false;
			}

			// タブ押下
			TabKind startTab = startParam.backFromAlbumStory ? TabKind.Story : TabKind.Dragon;
			// Returning from story playback opens the story tab. Any other case, including a
			// return from AlbumView, opens the dragon tab, which then restores its state from
			// backFromAlbumView. The listener skips a tab equal to _tabKind, and _tabKind starts
			// as Dragon, so setting isOn alone may not switch.
			_tabToggles[(int)startTab].isOn = true;
			// 初回は上のIsOnの処理で呼ばれず、 新規Personマークは表示したままになるのでこちらで呼び出しておく
			ChangeTab(startTab);

			// Cleared only after ChangeTab has run the list's OnOpen, so the restore flags are
			// seen once, by the first tab shown; later tab switches start each list at page 0 with
			// nothing selected.
			startParam.Clear();
		}

		protected override void OnClose()
		{
			for (int i = 0; i < (int)TabKind.MaxNum; ++i)
			{
				// Every list gets OnCloseParent, not just the visible one; the person list drops
				// its cached help texts here.
				_listStuff[i].OnCloseParent();
			}
			startParam.Clear();
		}

		/// <summary>
		/// Reopens the target list on every switch, so changing tabs resets that list's page and
		/// selection.
		/// </summary>
		private void ChangeTab(TabKind tabKind)
		{
			_tabKind = tabKind;

			// 吹き出し非表示
			InfoMessageUICtrl.instance.Hide();

			// 他のリストを非表示
			for (int i = 0; i < (int)TabKind.MaxNum; ++i)
			{
				if (i == (int)_tabKind)
					continue;
				_listStuff[i].SetActive(false);
			}

			// 目的リストを初期化
			_listStuff[(int)_tabKind].SetActive(true);
			_listStuff[(int)_tabKind].OnOpen();

			if( _tabKind == TabKind.Person ) {
				// The person mark follows albumData.newPerson; opening any other tab turns that
				// tab's mark off.
				_tabExclams[(int)_tabKind].enabled = GameData.current.albumData.newPerson;
			} else {
				_tabExclams[(int)_tabKind].enabled = false;
			}
		}

		private void OnClickClose()
		{
			// Leaves for the Default UI only if the active list agrees; the story list returns
			// false while it steps back from episodes to events.
			if (_listStuff[(int)_tabKind].OnClickClose())
				ChangeUI("Default", false);
		}

		//--------------------------------------------------------------------
		// ScrollListStuff
		//--------------------------------------------------------------------

		private abstract class ScrollListStuff
		{
			protected UIMISC_AlbumTop _owner;
			protected GameObject _root;
			/// <summary>
			/// Selected position in the whole list (page × items per page + slot), or -1 for none.
			/// </summary>
			protected int _selectedItem = -1;
			private Text _pageIndexText;
			protected InfiniteScroll _scroll;
			private UIButton _leftArrowButton;
			private UIButton _rightArrowButton;
			/// <summary>
			/// Item slots per page, taken from the template's child count in Initialize.
			/// </summary>
			protected int _uiItemNumInPage;
			/// <summary>
			/// Current page, updated only by the scroll's onViewItemChange listener.
			/// </summary>
			protected int _pageIndex;
			/// <summary>
			/// Page count, set by each subclass when it loads its data.
			/// </summary>
			protected int _pageNum;

			/// <summary>
			/// Must run once before OnOpen. It finds PageIndex, LeftArrow, RightArrow and the
			/// scroll under the window, and calls the subclass's OnInitialize last so the base
			/// fields are ready for it.
			/// </summary>
			public void Initialize(UIMISC_AlbumTop owner, Transform rootTrans)
			{
				_owner = owner;
				_root = rootTrans.gameObject;
				_pageIndexText = (rootTrans.Find("PageIndex")).GetComponent<Text>();

				var scroll = rootTrans.GetComponentInChildren<ScrollRect>();
				_scroll = scroll.GetComponentInChildren<InfiniteScroll>();
				_scroll.Initialize(OnUpdateScrollItem);
				_scroll.onViewItemChange.AddListener((itemNo) =>
				{
					_pageIndex = itemNo;
					// Example: page 0 of 3 shows "1/3" with only the right arrow visible. With no
					// data _pageNum is 0, so the label still shows "1/1" and both arrows hide,
					// since 0 > 0 and 0 < -1 are both false.
					_pageIndexText.text = string.Format("{0}/{1}", _pageIndex + 1, Mathf.Max(1, _pageNum));
					_leftArrowButton.gameObject.SetActive(_pageIndex > 0);
					_rightArrowButton.gameObject.SetActive(_pageIndex < (_pageNum - 1));
				});
				// Inactive children are counted too (includeInactive is true), so the page size is
				// fixed by the layout whatever is visible.
				_uiItemNumInPage = _scroll.GetComponentInChildren<UIScrollItemsRoot>(true).transform.childCount;

				_leftArrowButton = rootTrans.FindRecursive("LeftArrow").GetComponent<UIButton>();
				_leftArrowButton.onClick.SetListener(OnClickLeftArrow);
				_rightArrowButton = rootTrans.FindRecursive("RightArrow").GetComponent<UIButton>();
				_rightArrowButton.onClick.SetListener(OnClickRightArrow);

				OnInitialize(rootTrans);
			}
			protected virtual void OnInitialize(Transform rootTrans) { }

			public virtual void OnOpen()
			{
				// Subclasses call this first, so every open starts from page 0 before they set the
				// view index.
				_pageIndex = 0;
			}
			public virtual void OnCloseParent() { }
			/// <summary>
			/// Returning true lets the owner close the screen; only the story list overrides this.
			/// </summary>
			public virtual bool OnClickClose() { return true; }
			public void SetActive(bool active) { _root.SetActive(active); }

			/// <summary>
			/// Called by the scroll for each page it shows; scrollItemIndex is the page number.
			/// </summary>
			protected abstract void OnUpdateScrollItem(int scrollItemIndex, GameObject scrollItemRoot);

			/// <summary>
			/// The arrow handlers only ask the scroll to move within 0 to _pageNum - 1; _pageIndex,
			/// the label and the arrows change in the onViewItemChange listener.
			/// </summary>
			private void OnClickLeftArrow()
			{
				if (_pageIndex > 0)
				{
					_scroll.SetViewItemIndex(_pageIndex - 1);
				}
			}

			private void OnClickRightArrow()
			{
				if (_pageIndex < (_pageNum - 1))
				{
					_scroll.SetViewItemIndex(_pageIndex + 1);
				}
			}
		}

		//--------------------------------------------------------------------
		// ドラゴン図鑑一覧
		//--------------------------------------------------------------------

		private class DragonScrollListStuff : ScrollListStuff
		{
			private class Selection
			{
				/// <summary>
				/// Page and list position saved by OnClickDecide and read back when returning from
				/// AlbumView.
				/// </summary>
				public int _pageIndex;
				public int _selectedIndex;
			}

			private ButtonProxy _decideButton;
			private ButtonProxy _favoButton;
			private ButtonProxy _unfavoButton;
			private Text _favoNum;

			// 決定ボタンから下層に行って戻ってきた場合のために選択状態を保持する
			private Selection _selectionHistory;

			protected override void OnInitialize(Transform rootTrans)
			{
				_decideButton = new ButtonProxy(rootTrans.Find("DecideButton"), OnClickDecide);
				_decideButton.SetText(LTX.Common_Decide);
				_favoButton = new ButtonProxy(rootTrans.Find("FavoButton"), OnClickFavo, LTX.MISC_Album_Top_FavoRegButton);
				_unfavoButton = new ButtonProxy(rootTrans.Find("UnfavoButton"), OnClickFavo, LTX.MISC_Album_Top_FavoUnRegButton);
				_favoNum = rootTrans.Find("FavoNum").GetComponent<Text>();
				_selectionHistory = new Selection();
			}

			/// <summary><c>UIScenario</c>
			/// 開くときの処理
			/// </summary>
			public override void OnOpen()
			{
				base.OnOpen();

				_decideButton.SetActive(true);
				// The decide button starts in its off color until an item is selected.
				_decideButton.SetColor(false);

				var dragonHistory = GameData.current.albumData.dragonHistory;
				// Example: 25 entries with 12 slots per page give CeilToInt(2.08) = 3 pages; an
				// empty history gives 0.
				_pageNum = Mathf.CeilToInt((float)dragonHistory.Count / (float)_uiItemNumInPage);
				_scroll.SetMaxScrollItem(_pageNum);
				// When returning from AlbumView, the saved page is shown and the saved item is
				// looked up on it. Otherwise the list shows page 0 with nothing selected, which
				// also hides the favorite buttons and the favorite count.
				int viewIndex = startParam.backFromAlbumView ? _selectionHistory._pageIndex : 0;
				_scroll.SetViewItemIndex(viewIndex);
				
				// バックの時には前の選択状態を復元する
				var uiItem = startParam.backFromAlbumView ? _scroll.GetPageItem(_selectionHistory._selectedIndex) : null;
				SetSelectedItem(uiItem as UIAlbumDragonItem);
				UpdateFavoNum();
			}

			protected override void OnUpdateScrollItem(int scrollItemIndex, GameObject scrollItemRoot)
			{
				var iconsB = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB);
				var iconsP = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsP);
				// First list position on this page; for example, page 2 with 12 slots starts at
				// 24. listItemIndex rises only for filled slots.
				int listItemIndex = scrollItemIndex * _uiItemNumInPage;

				var uiItemsRoot = scrollItemRoot.GetComponentInChildren<UIScrollItemsRoot>();
				var dragonHistory = GameData.current.albumData.dragonHistory;

				for (int i = 0; i < uiItemsRoot.uiItems.Length; ++i)
				{
					var uiItem = uiItemsRoot.uiItems[i] as UIAlbumDragonItem;
					if (listItemIndex < dragonHistory.Count)
					{
						uiItem._root.SetActive(true);
						// Entries are shown from the end of dragonHistory backward: with 25
						// entries, index 0 maps to element 24.
						var dragon = dragonHistory[dragonHistory.Count - uiItem.itemIndex - 1];
						uiItem._faceIcon.sprite = iconsP.GetSprite(string.Format("icon_dragon_{0}", dragon.data.IDStr));
						uiItem._name.text = dragon.data.name;
						// The number shown is the list position plus one, not a dragon ID.
						uiItem._number.text = string.Format("No.{0}", listItemIndex + 1);
						uiItem._rankIcon.sprite = iconsB.GetSprite(AppPath.RankIconName(dragon.data.rank));
						uiItem._date.text = string.Format("{0} ～ {1}", dragon.data.contractDate.ToString("yyyy/MM/dd"), dragon.date.ToString("yyyy/MM/dd"));
						uiItem._cursor.enabled = _selectedItem == listItemIndex;
						uiItem._button.onClick.AddListener(() => 
							{
								SetSelectedItem(uiItem);
							});
						uiItem._favoIcon.enabled = dragon.favo;
						listItemIndex++;
					}
					else
					{
						// Slots past the end of the data on the last page are hidden.
						uiItem._root.SetActive(false);
					}
				}
			}

			/// <summary>
			/// First clears the previous selection's cursor through the scroll. A non-null uiItem
			/// becomes the selection and shows its favorite controls; null clears the selection and
			/// hides the favorite count and both buttons. An out-of-range itemIndex is logged and
			/// leaves _selectedItem unchanged, though the old cursor is already off.
			/// </summary>
			private void SetSelectedItem(UIAlbumDragonItem uiItem)
			{
				// 選択解除
				if (_selectedItem >= 0)
				{
					_scroll.PerformItemInPages<UIAlbumDragonItem>(_selectedItem, (a) =>
						{
							a._cursor.enabled = false;
						});
				}

				if (uiItem != null)
				{
					var dragonHistory = GameData.current.albumData.dragonHistory;
					if (uiItem.itemIndex < 0 || uiItem.itemIndex >= dragonHistory.Count)
					{
						Debug.LogErrorFormat("Unexpected itemIndex:{0}, dragonsNum:{1}", uiItem.itemIndex, dragonHistory.Count);
						return;
					}

					_selectedItem = uiItem.itemIndex;
					uiItem._cursor.enabled = true;
					_decideButton.SetColor(true);

					// お気に入り登録UI
					AlbumData.DragonInfo dragon = dragonHistory[dragonHistory.Count - _selectedItem - 1];
					UpdateFavoUI(dragon);
				}
				else
				{
					_selectedItem = -1;
					_decideButton.SetColor(false);

					_favoNum.enabled = false;
					_favoButton.SetActive(false);
					_unfavoButton.SetActive(false);
				}
			}

			/// <summary>
			/// Saves the page and selection so OnOpen can restore them after AlbumView, then hands
			/// the chosen entry to AlbumView through its startParam.
			/// </summary>
			private void OnClickDecide()
			{
				if (_selectedItem < 0)
					return;

				_selectionHistory._pageIndex = _pageIndex;
				_selectionHistory._selectedIndex = _selectedItem;

				var dragonHistory = GameData.current.albumData.dragonHistory;
				UIMISC_AlbumView.startParam.dragonInfo = dragonHistory[dragonHistory.Count - _selectedItem - 1];
				_owner.ChangeUI("AlbumView", false);
			}

			/// <summary>
			/// Flips the favorite flag and saves the game data at once, then updates the item's
			/// icon and the buttons.
			/// </summary>
			private void OnClickFavo()
			{
				if (_selectedItem < 0)
					return;

				var dragonHistory = GameData.current.albumData.dragonHistory;
				var dragon = dragonHistory[dragonHistory.Count - _selectedItem - 1];
				if (dragon == null) return;

				dragon.favo = !dragon.favo;

				GameData.Save();

				// お気に入りアイコン反映
				_scroll.PerformItemInPages<UIAlbumDragonItem>(_selectedItem, (a) =>
				{
					a._favoIcon.enabled = dragon.favo;
				});

				UpdateFavoUI(dragon);
			}

			/// <summary>
			/// A favorite shows the unregister button; any other entry shows the register button,
			/// usable only while the favorite count is below AlbumFavoLimitNum. For example, with a
			/// limit of 10 and 10 favorites, register is disabled but unregister still works.
			/// </summary>
			private void UpdateFavoUI(AlbumData.DragonInfo dragon)
			{
				_favoNum.enabled = true;

				if (dragon.favo)
				{
					_favoButton.SetActive(false);
					_unfavoButton.SetActive(true);
				}
				else
				{
					_favoButton.SetActive(true);
					_unfavoButton.SetActive(false);

					var isFavoNumUnderLimit = (GameData.current.albumData.CalcFavoHistoryNum() < VarietyParam.instance.AlbumFavoLimitNum);
					_favoButton.SetInteractive(isFavoNumUnderLimit);
				}

				UpdateFavoNum();
			}

			private void UpdateFavoNum()
			{
				// The text is "count/limit", for example "3/10".
				_favoNum.text = string.Format("{0}/{1}",
					GameData.current.albumData.CalcFavoHistoryNum(),
					VarietyParam.instance.AlbumFavoLimitNum);
			}
		}

		//--------------------------------------------------------------------
		// 人物図鑑
		//--------------------------------------------------------------------

		private class PersonScrollListStuff : ScrollListStuff
		{
			/// <summary>
			/// Help text cache keyed by person ID, filled by GetText and emptied when the screen
			/// closes.
			/// </summary>
			Dictionary<int, string> _textByPerson = new Dictionary<int, string>();
			private MasterData.Person[] _persons;

			/// <summary><c>UIScenario</c>
			/// 開くときの処理
			/// </summary>
			public override void OnOpen()
			{
				base.OnOpen();

				if (_persons == null)
				{
					// One slot for every master record but one, sized on the first open and then
					// reused. Record i goes to slot i - 1, so the None record is expected at index
					// 0.
					_persons = new MasterData.Person[MasterData.Person.recoards.Length - 1];
				}

				var album = GameData.current.albumData;

				for (int i = 0; i < MasterData.Person.recoards.Length; ++i)
				{
					var person = MasterData.Person.recoards[i];
					if (person.id == MasterEnum.Person.None)
						continue;
					// Persons not yet opened in the album leave their slot null, which the list
					// draws as a placeholder.
					if (album.IsOpen(person.id) == false)
						continue;
					_persons[i - 1] = person;
				}

				SetSelectedItem(null);

				// The page count covers every slot, including locked ones, so locked persons keep
				// their positions in the grid.
				_pageNum = Mathf.CeilToInt((float)_persons.Length / (float)_uiItemNumInPage);
				_scroll.SetMaxScrollItem(_pageNum);
				_scroll.SetViewItemIndex(0);
			}

			/// <summary><c>UIScenario</c>
			/// 閉じるときの処理
			/// </summary>
			public override void OnCloseParent()
			{
				base.OnCloseParent();

				// Clearing the cache makes GetText check the flags again on the next visit.
				_textByPerson.Clear();
			}

			protected override void OnUpdateScrollItem(int scrollItemIndex, GameObject scrollItemRoot)
			{
				var personAtlas = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Person);
				int listItemIndex = scrollItemIndex * _uiItemNumInPage;

				var uiItemsRoot = scrollItemRoot.GetComponentInChildren<UIScrollItemsRoot>();
				// Placeholder sprite for null slots.
				var nullSprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Common).GetSprite("icon_pict_book_05");

				var album = GameData.current.albumData;

				for (int i = 0; i < uiItemsRoot.uiItems.Length; ++i)
				{
					var uiItem = uiItemsRoot.uiItems[i] as UIAlbumPersonItem;
					if (listItemIndex < _persons.Length)
					{
						uiItem._root.SetActive(true);
						var person = _persons[listItemIndex];
						if (person == null)
						{
							uiItem._icon.sprite = nullSprite;
							uiItem._icon.SetNativeSize();
							uiItem._newMarkRoot.SetActive(false);
						}
						else
						{
							uiItem._icon.sprite = personAtlas.GetSprite(person.albumIcon);
							uiItem._icon.SetNativeSize();
							// The new mark comes from album.IsNew for this person.
							uiItem._newMarkRoot.SetActive(album.IsNew(person.id));
						}
						uiItem._cursor.enabled = _selectedItem == listItemIndex;
						uiItem._button.onClick.AddListener(() =>
							{
								SetSelectedItem(uiItem);
							});
						listItemIndex++;
					}
					else
					{
						uiItem._root.SetActive(false);
					}
				}
			}

			/// <summary>
			/// Clears the old cursor. For a real person it then shows the help text in the info
			/// message and clears the new mark; a null slot can still be selected, but that only
			/// hides the message.
			/// </summary>
			private void SetSelectedItem(UIAlbumPersonItem uiItem)
			{
				// 選択解除
				if (_selectedItem >= 0)
				{
					_scroll.PerformItemInPages<UIAlbumPersonItem>(_selectedItem, (a) =>
						{
							a._cursor.enabled = false;
						});
				}

				if (uiItem != null)
				{
					if (uiItem.itemIndex < 0 || uiItem.itemIndex >= _persons.Length)
					{
						Debug.LogErrorFormat("Unexpected itemIndex:{0}, num:{1}", uiItem.itemIndex, _persons.Length);
						return;
					}
					_selectedItem = uiItem.itemIndex;
					var person = _persons[_selectedItem];
					if (person == null)
					{
						InfoMessageUICtrl.instance.Hide();
					}
					else
					{
						InfoMessageUICtrl.instance.Display(InfoMessageWindowType.Default, GetText(person), InfoMessageSpeeker.Nav01);

						var album = GameData.current.albumData;
						// When a mark was actually removed, the album's newPerson flag is
						// recomputed from the remaining marks, and the owner's person tab mark
						// follows it at once.
						if(album.UnsetNew(person.id)) {
							uiItem._newMarkRoot.SetActive(false);
							album.newPerson = album.newMarkPersonByID.Count > 0;
							_owner._tabExclams[(int)(TabKind.Person)].enabled = album.newPerson;
						}
					}
					uiItem._cursor.enabled = true;
				}
				else
				{
					_selectedItem = -1;
				}
			}

			/// <summary>
			/// Returns the cached text if there is one. Otherwise it walks the person's help
			/// entries in order and keeps the last one before the first entry whose system flag is
			/// off or whose releaseVer is above AppConst.ReleaseVersion. Example: flags on for A
			/// and B but off for C gives B, even if a later D would pass.
			/// </summary>
			private string GetText(MasterData.Person mstPerson)
			{
				string text;
				if (_textByPerson.TryGetValue((int)mstPerson.id, out text))
					return text;

				// 条件のチェック
				var helpList = MasterData.PersonHelp.Select(mstPerson.id);
				MasterData.PersonHelp selectedHelp = null;
				for (int i = 0; i < helpList.Count; ++i)
				{
					var help = helpList[i];
					if (SystemFlagData.GetFlag(help.sysFlag) == false)
						break;
					if (AppConst.ReleaseVersion < help.releaseVer)
						break;

					selectedHelp = help;
				}
				if (selectedHelp == null)
				{
					Debug.LogWarning("PersonHelpが見つかりませんでした。 ID:" + mstPerson.id);
					// Nothing is cached on failure, so the lookup runs again the next time.
					return string.Empty;
				}

				text = selectedHelp.text;

				_textByPerson.Add((int)mstPerson.id, text);

				return text;
			}
		}

		//--------------------------------------------------------------------
		// ストーリー図鑑
		//--------------------------------------------------------------------

		private class StoryScrollListStuff : ScrollListStuff
		{
			/// <summary>
			/// The story tab is a two-level list: events first, then the read episodes of the
			/// chosen event.
			/// </summary>
			private enum Status
			{
				// イベントを選択
				SelectEvent,
				// エピソードを選択
				SelectEpisode,
				// 最大
				MaxNum,
			}
			private class Selection
			{
				public int _pageIndex;
				public int _selectedIndex;
			}

			private Status _status;
			private List<MasterData.Event> _eventDataList;
			private MasterData.Event _selectedEvent;
			private List<MasterData.Episode> _episodeDataList;
			private ButtonProxy _decideButton;

			// 決定ボタンから下層に行って戻ってきた場合のために選択状態を保持する
			private Selection[] _selectionHistories;

			protected override void OnInitialize(Transform rootTrans)
			{
				_decideButton = new ButtonProxy(rootTrans.Find("DecideButton"), OnClickDecide);
				_decideButton.SetText(LTX.Common_Decide);

				// One saved page and selection per level, so going back to events restores that
				// level's own state.
				_selectionHistories = new Selection[(int)Status.MaxNum];
				for (int i = 0; i < _selectionHistories.Length; ++i)
				{
					_selectionHistories[i] = new Selection();
				}
			}

			/// <summary><c>UIScenario</c>
			/// 開くときの処理
			/// </summary>
			public override void OnOpen()
			{
				base.OnOpen();

				// Returning from AlbumStory reopens the episode level of the event still held in
				// _selectedEvent and restores its saved page and item.
				_status = startParam.backFromAlbumStory ? Status.SelectEpisode : Status.SelectEvent;
				SetupContents(startParam.backFromAlbumStory);
			}

			/// <summary>
			/// Rebuilds the data for the current level and sets the page count. It then either
			/// restores this level's saved page and item or starts at page 0 with nothing selected.
			/// </summary>
			private void SetupContents(bool restoreSelection)
			{
				if (_status == Status.SelectEvent)
				{
					// リストアップ
					var openedEventList = GameData.current.eventData.openEventList;
					_eventDataList = new List<MasterData.Event>(openedEventList.Count);
					for (int i = 0; i < openedEventList.Count; ++i)
					{
						var eventData = openedEventList[i].mstEvent;
						// Only main story and sub story events are listed; any other kind skips
						// the Add.
						switch (eventData.kind)
						{
						case MasterEnum.EventKind.EventKind_MainStory:
							break;
						case MasterEnum.EventKind.EventKind_SubStory:
							break;
						default:
							continue;
						}
						_eventDataList.Add(eventData);
					}

					// ソート
					_eventDataList.Sort((a, b) =>
					{
						// Sorted by ascending event ID.
						return (int)a.id - (int)b.id;
					});

					_pageNum = Mathf.CeilToInt((float)_eventDataList.Count / (float)_uiItemNumInPage);
				}
				else
				{
					// 既読のエピソードをリストアップ
					_episodeDataList = new List<MasterData.Episode>();
					// Episodes are listed in Select order up to, but not including, the event's
					// nextEpisode; if nextEpisode is not among them, all episodes are listed.
					// Example: episodes 1 to 5 with nextEpisode 4 list 1, 2 and 3.
					var episodeList = MasterData.Episode.Select(_selectedEvent.id);
					var eventData = GameData.current.eventData.GetOpenData(_selectedEvent.id);
					for (int i = 0; i < episodeList.Count; ++i )
					{
						if (eventData.nextEpisode == episodeList[i].id)
							break;
						_episodeDataList.Add(episodeList[i]);
					}

					_pageNum = Mathf.CeilToInt((float)_episodeDataList.Count / (float)_uiItemNumInPage);
				}

				_scroll.SetMaxScrollItem(_pageNum);

				var selection = _selectionHistories[(int)_status];
				int viewIndex = restoreSelection ? selection._pageIndex : 0;
				_scroll.SetViewItemIndex(viewIndex);

				// バックの時には前の選択状態を復元する
				var uiItem = restoreSelection ? _scroll.GetPageItem(selection._selectedIndex) : null;
				SetSelectedItem(uiItem as UIAlbumStoryItem);
			}

			public override void OnCloseParent()
			{
				base.OnCloseParent();
			}

			/// <summary>
			/// バックキー処理
			/// </summary>
			/// <returns>TRUE:下層へ行く false:上層へ戻る</returns>
			public override bool OnClickClose()
			{
				// Returns true only at the event level, letting the screen close. At the episode
				// level it steps back to the events with their saved selection and keeps the
				// screen open.
				if (_status == Status.SelectEvent)
					return true;

				_status = Status.SelectEvent;
				SetupContents(true);
				return false;
			}
		
			protected override void OnUpdateScrollItem(int scrollItemIndex, GameObject scrollItemRoot)
			{
				int listItemIndex = scrollItemIndex * _uiItemNumInPage;

				var uiItemsRoot = scrollItemRoot.GetComponentInChildren<UIScrollItemsRoot>();

				for (int i = 0; i < uiItemsRoot.uiItems.Length; ++i)
				{
					var uiItem = uiItemsRoot.uiItems[i] as UIAlbumStoryItem;
					if (_status == Status.SelectEvent)
					{
						if (listItemIndex < _eventDataList.Count)
						{
							uiItem._root.SetActive(true);
							var eventData = _eventDataList[listItemIndex];
							uiItem._title.text = eventData.name;
							uiItem._cursor.enabled = _selectedItem == listItemIndex;
							uiItem._button.onClick.SetListener(() =>
							{
								SetSelectedItem(uiItem);
							});
							listItemIndex++;
						}
						else
						{
							uiItem._root.SetActive(false);
						}
					}
					else
					{
						if (listItemIndex < _episodeDataList.Count)
						{
							uiItem._root.SetActive(true);
							var episodeData = _episodeDataList[listItemIndex];
							// Episodes are labeled by list position, so the third one listed is
							// number 3, matching the name passed to AlbumStory.
							uiItem._title.text = string.Format(LTX.MISC_Album_Story_EpisodeTitle, listItemIndex + 1);
							uiItem._cursor.enabled = _selectedItem == listItemIndex;
							uiItem._button.onClick.SetListener(() =>
								{
									SetSelectedItem(uiItem);
								});
							listItemIndex++;
						}
						else
						{
							uiItem._root.SetActive(false);
						}
					}
				}
			}

			private void SetSelectedItem(UIAlbumStoryItem uiItem)
			{
				// 選択解除
				if (_selectedItem >= 0)
				{
					_scroll.PerformItemInPages<UIAlbumStoryItem>(_selectedItem, (a) =>
						{
							a._cursor.enabled = false;
						});
				}

				// At the event level, selecting an item also sets _selectedEvent, which the
				// episode level and OnClickDecide rely on, and clearing the selection sets
				// _selectedEvent to null. At the episode level _selectedEvent is left as it is.
				if (_status == Status.SelectEvent)
				{
					if (uiItem != null)
					{
						if (uiItem.itemIndex < 0 || uiItem.itemIndex >= _eventDataList.Count)
						{
							Debug.LogErrorFormat("Unexpected itemIndex:{0}, num:{1}", uiItem.itemIndex, _eventDataList.Count);
							return;
						}
						_selectedItem = uiItem.itemIndex;
						_selectedEvent = _eventDataList[_selectedItem];
						uiItem._cursor.enabled = true;
					}
					else
					{
						_selectedItem = -1;
						_selectedEvent = null;
					}
				}
				else
				{
					if (uiItem != null)
					{
						if (uiItem.itemIndex < 0 || uiItem.itemIndex >= _episodeDataList.Count)
						{
							Debug.LogErrorFormat("Unexpected itemIndex:{0}, num:{1}", uiItem.itemIndex, _episodeDataList.Count);
							return;
						}
						_selectedItem = uiItem.itemIndex;
						uiItem._cursor.enabled = true;
					}
					else
					{
						_selectedItem = -1;
					}
				}
			}

			/// <summary>
			/// Needs both a selection and a selected event, then saves the current level's page and
			/// item. At the event level it moves to the episode level and starts fresh; at the
			/// episode level it passes the episode and its numbered name to AlbumStory and switches
			/// to that screen.
			/// </summary>
			private void OnClickDecide()
			{
				if (_selectedItem < 0 || _selectedEvent == null)
					return;

				var selection = _selectionHistories[(int)_status];
				selection._pageIndex = _pageIndex;
				selection._selectedIndex = _selectedItem;


				if (_status == Status.SelectEvent)
				{
					// エピソード一覧
					_status = Status.SelectEpisode;
					SetupContents(false);
				}
				else
				{
					// 再生
					UIMISC_AlbumStory.startParam.mstEpisode = _episodeDataList[_selectedItem];
					UIMISC_AlbumStory.startParam.episodeName = string.Format(LTX.MISC_Album_Story_EpisodeTitle, _selectedItem + 1);
					_owner.ChangeUI("AlbumStory", false);
				}
			}
		}
	}
}
