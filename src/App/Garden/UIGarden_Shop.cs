/*
 * Runs the garden shop screen, where the player browses paged product lists in four tabs and buys
 * rods or items with in-game money. Each time the screen opens, OnOpen rebuilds the product lists
 * from the saved shop-open data and the inventory, picks a starting tab, and ChangeTab binds that
 * tab's list to the paged scroll view, whose page callback fills the item slots. Clicking a slot
 * runs SetSelectedItem, which moves the cursor, clears new marks and tints the buy button. The buy
 * button opens BuyDialog, whose digit wheels set the quantity. Confirming adds the goods to the
 * inventory, pays, saves, closes the dialog and calls AfterBuy to retint the visible slots.
 */
namespace App.Garden {

using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

//イベント系ショップUI
class UIGarden_Shop : UILayer {

	/// <summary>
	/// Tab order doubles as the index into the tab toggles, the new-mark objects, the tab titles
	/// and the per-tab new-item counters; MaxNum is the count of real tabs and sizes those
	/// counters.
	/// </summary>
	enum TabKind {
		Rod = 0,
		Food,
		Ability,
		Special,

		MaxNum,
	}

	UnityEngine.UI.Text _pageIndexText;
	UIButton _leftArrowButton;
	UIButton _rightArrowButton;

	UIButton _buyButton;
	Graphic[] _buyButtonGraphics;
	BuyDialog _buyDialog;

	Toggle[] _tabToggles;
	GameObject[] _tabNewMarks;

	GameObject _rodBurstRoot;
	UnityEngine.UI.Text _rodBurstValueText;
	UnityEngine.UI.Text _rodBurstAddValueText;

	/// <summary>
	/// Current page of the scroll view, kept in step by the scroll's view-change listener; _pageNum
	/// is the page count of the current tab.
	/// </summary>
	int _pageIndex;
	int _pageNum;

	TabKind _tabKind;
	/// <summary>
	/// Points at one of the four per-tab lists below, chosen by ChangeTab; selection indices and
	/// slot indices refer into it.
	/// </summary>
	IList<Product> _currentTabProducts;
	List<Product> _productRods;
	List<Product> _productFoods;
	List<Product> _productAbilities;
	List<Product> _productSpecials;

	InfiniteScroll _scroll;
	/// <summary>
	/// Index into _currentTabProducts of the selected product, or -1 when nothing is selected;
	/// OnClickBuy and AfterBuy read it.
	/// </summary>
	int _selectedItem = -1;
	/// <summary>
	/// Number of product slots on one scroll page, read in OnInitialize from the child count of the
	/// slot template.
	/// </summary>
	int _uiItemNumInPage;
	/// <summary>
	/// Per-tab count of products still showing a new mark; when selecting products drives a count
	/// to zero, the tab's mark and the saved marks are cleared.
	/// </summary>
	int[] _newItemNumInPages = new int[(int)TabKind.MaxNum];

	string ShopMasterDefaultText { get { return LTX.Garden_Shop_WelcomeDefault;} }
	string ShopMasterWelcomeWithNewText { get { return LTX.Garden_Shop_WelcomeNewItem;} }
	string ShopMasterAfterBuyText { get { return LTX.Garden_Shop_ThankYou;} }

	/// <summary>
	/// Tints the button's target graphic and every child graphic white when buyable and gray
	/// otherwise; only the colour changes, so OnClickBuy repeats the check.
	/// </summary>
	void SetBuyButtonColor(bool canBuy) {
		var buyCol = canBuy ? Color.white : Color.gray;
		_buyButton.targetGraphic.color = buyCol;
		for (int i = 0, iLen = _buyButtonGraphics.Length; i < iLen; i++) {
			_buyButtonGraphics[i].color = buyCol;
		}
	}

	void SetInfoMessage(string msg) {
		SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, msg, InfoMessageSpeeker.Nav03);
	}

	public override bool CanChangeToDefault() { return true; }

	/// <summary>
	/// The back key behaves like the close button and reports the key as handled.
	/// </summary>
	public override bool OnPushBackKey() {
		OnClickClose();
		return true;
	}

	/// <summary>
	/// Finds all child objects by fixed names under Mover and wires their callbacks, leaving the
	/// buy button gray and the rod boost panel hidden until a tab is shown.
	/// </summary>
	protected override void OnInitialize(GameObject root) {
		var rootTrans = _rootTrans.Find("Mover");
		var windowTrans = rootTrans.Find("Win");

		// 商品リスト
		_pageIndexText = windowTrans.Find("PageIndex").GetComponent<Text>();
		var rowScroll = windowTrans.GetComponentInChildren<ScrollRect>();
		_scroll = rowScroll.GetComponentInChildren<InfiniteScroll>();
		_scroll.Initialize(OnUpdateScrollItem);
		// Runs whenever the scroll settles on another page; for example, page index 1 of 3 shows
		// "2/3" with both arrows, and an empty tab with zero pages still shows "1/1" because of
		// the Max.
		_scroll.onViewItemChange.AddListener((itemNo) => {
			_pageIndex = itemNo;
			_pageIndexText.text = string.Format("{0}/{1}", _pageIndex + 1, Mathf.Max(1, _pageNum));
			_leftArrowButton.gameObject.SetActive(_pageIndex > 0);
			_rightArrowButton.gameObject.SetActive(_pageIndex < _pageNum - 1);
			});
		_uiItemNumInPage = _scroll.GetComponentInChildren<UIScrollItemsRoot>(true).transform.childCount;

		// タブ
		var tabTitles = new [] { LTX.Garden_Shop_Tab1, LTX.Garden_Shop_Tab2, LTX.Garden_Shop_Tab3, LTX.Garden_Shop_Tab4 };
		var tabsRoot = rootTrans.Find("Tabs");
		_tabNewMarks = new GameObject[tabsRoot.childCount];
		_tabToggles = new Toggle[tabsRoot.childCount];
		// The child count sets the array sizes, but children are looked up by the names Tab0, Tab1
		// and so on; a missing name leaves that slot null in both arrays.
		for (int i = 0; i < tabsRoot.childCount; i++) {
			var tab = tabsRoot.Find("Tab" + i);
			if (tab == null) {
				continue;
			}
			// Copied on each iteration so each toggle's closure keeps its own tab kind rather than
			// the loop variable.
			var localTabKind = (TabKind)i;
			tab.GetComponentInChildren<Text>().text = tabTitles[i];
			var tabToggle = tab.GetComponent<Toggle>();
			tabToggle.
				onValueChanged.AddListener((stat) => {
					// Only the toggle being switched on reacts; the sound waits until the layer
					// has finished opening, so the toggle set from OnOpen stays silent.
					if (stat) {
						if (doneOpen) {
							SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.Decide);
						}
						OnClickTab(localTabKind);
					}
				});
			_tabNewMarks[i] = tab.Find("NewMark").gameObject;
			_tabToggles[i] = tabToggle;
		}

		// 購入ダイアログ
		_buyDialog = new BuyDialog(this, rootTrans.Find("BuyDialog"));
		_buyDialog.Close();

		// 左右スクロールボタン
		_leftArrowButton = rootTrans.Find("LeftArrow").GetComponent<UIButton>();
		_leftArrowButton.onClick.SetListener(this.OnClickLeftArrow);
		_rightArrowButton = rootTrans.Find("RightArrow").GetComponent<UIButton>();
		_rightArrowButton.onClick.SetListener(this.OnClickRightArrow);

		// 閉じるボタン
		var closeButton = rootTrans.Find("CloseButton").GetComponent<UIButton>();
		closeButton.onClick.SetListener(this.OnClickClose);
		// 購入ボタン
		var buyButton = rootTrans.Find("BuyButton").GetComponent<UIButton>();
		buyButton.onClick.SetListener(this.OnClickBuy);
		buyButton.GetComponentInChildren<Text>().text = LTX.Common_Buy;
		_buyButton = buyButton;
		_buyButtonGraphics = _buyButton.GetComponentsInChildren<Graphic>();
		SetBuyButtonColor(false);

		// 釣竿ブーストの表示
		_rodBurstRoot = rootTrans.Find("RodBurst").gameObject;
		_rodBurstRoot.transform.Find("Base").GetComponent<UIButton>().onClick.SetListener(()=>{
			DialogWindow.OpenYes(LTX.Garden_Equip_RodBurstHelp);
		});
		_rodBurstValueText = _rodBurstRoot.transform.Find("Value").GetComponent<Text>();
		_rodBurstAddValueText = _rodBurstRoot.transform.Find("Value2").GetComponent<Text>();
		_rodBurstRoot.transform.Find("Label").GetComponent<Text>().text = LTX.Garden_Equip_RodBurst;
		_rodBurstRoot.SetActive(false);
	}

	/// <summary>
	/// Rebuilds all four tab lists from the saved shop-open data and recounts new marks; it runs on
	/// every open, so stock reflects purchases made since the last visit.
	/// </summary>
	private void InitializeProducts() {
		for (int i = 0; i < (int)TabKind.MaxNum; i++) {
			_newItemNumInPages[i] = 0;
		}

		ShopOpenData shopOpenData = GameData.current.shopOpenData;
		Inventory inventory = GameData.current.inventory;

		// 釣竿
		{
			var rodOpenList = shopOpenData.openedRodList;
			_productRods = new List<Product>(rodOpenList.Count);
			for (int i = 0, iLen = rodOpenList.Count; i < iLen; i++) {
				var openProduct = rodOpenList[i];

				// 所持中の釣竿は除外
				if (inventory.ExistsRodForShop((MasterEnum.Rod)openProduct.masterID)) {
					continue;
				}

				var product = new ProductRod(openProduct);
				_productRods.Add(product);
				if (openProduct.newMark) {
					_newItemNumInPages[(int)TabKind.Rod]++;
				}
			}
			_productRods.Sort(ProductSortComp);
		}

		// 以下アイテム
		_productFoods     = SetupItemProductList(shopOpenData.openedFoodList, TabKind.Food);
		_productAbilities = SetupItemProductList(shopOpenData.openedAbilityList, TabKind.Ability);
		_productSpecials = SetupItemProductList(shopOpenData.openedSpecialList, TabKind.Special);
	}

	/// <summary>
	/// Wraps every open entry in a ProductItem with no ownership filter, adds the entry's new mark
	/// to the tab's counter and sorts by shop order.
	/// </summary>
	List<Product> SetupItemProductList(List<ShopOpenData.OpenProduct> openProductList, TabKind tabKind) {
		List<Product> productList = new List<Product>(openProductList.Count);
		for (int i = 0, iLen = openProductList.Count; i < iLen; i++) {
			var openProduct = openProductList[i];
			var product = new ProductItem(openProduct);
			productList.Add(product);
			if (openProduct.newMark) {
				_newItemNumInPages[(int)tabKind]++;
			}
		}
		productList.Sort(ProductSortComp);
		return productList;
	}

	/// <summary>
	/// Sorts ascending by shop order: orders 3 and 5 give -2, so the product with order 3 comes
	/// first.
	/// </summary>
	static int ProductSortComp(Product a, Product b) {
		return a.shopOrder - b.shopOrder;
	}

	protected override void OnOpen() {
		SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.Garden_Shop_WinTitle);
		InitializeProducts();

		var openData = GameData.current.shopOpenData;
		// Tab new marks come from the saved flags, not from the counters just built, and are
		// indexed in TabKind order.
		bool[] existsAnyNewTabs = {openData.existsAnyNewRod, openData.existsAnyNewFood, openData.existsAnyNewAbility, openData.existsAnyNewSpecial};
		for (int i = 0; i < (int)TabKind.MaxNum; i++) {
			_tabNewMarks[i].SetActive(existsAnyNewTabs[i]);
		}

		// 釣竿タブを表示中に開く
		var firstTab = _productRods.Count > 0 ? TabKind.Rod : TabKind.Food;
		// Turning the toggle on can fire OnClickTab, which skips a tab equal to the current
		// _tabKind, and that value can remain from a previous visit; the direct ChangeTab call
		// always binds the rebuilt lists.
		_tabToggles[(int)firstTab].isOn = true;
		ChangeTab(firstTab);

		SetInfoMessage(openData.existsAnyNewProduct ? ShopMasterWelcomeWithNewText : ShopMasterDefaultText);
	}

	/// <summary>
	/// Fills one scroll page: page n starts at product n times the slots per page, so page 2 with 4
	/// slots starts at product 8; slots past the end of the list are hidden.
	/// </summary>
	void OnUpdateScrollItem(int scrollItemIndex, GameObject scrollItemRoot) {
		var atlasId = (_tabKind == TabKind.Rod) ? SpriteAtlasID.ShopRodResource : SpriteAtlasID.ShopItemResource;
		var atlas = SpriteManager.GetOrLoadAtlas(atlasId);
		var itemIndex = scrollItemIndex * _uiItemNumInPage;
		var root = scrollItemRoot.GetComponentInChildren<UIScrollItemsRoot>();
		for (int i = 0, iLen = root.uiItems.Length; i < iLen; i++) {
			var item = root.uiItems[i] as UIShopItem;
			if (itemIndex < _currentTabProducts.Count) {
				item._root.SetActive(true);
				var product = _currentTabProducts[itemIndex];
				item._icon.sprite = atlas.GetSprite(product.iconName);
				item._iconRectTrans.anchoredPosition = product.iconOffset;
				item._icon.SetNativeSize();
				item._money.text = Utility.MoneyFormatString(product.price);
				item._newMarkRoot.SetActive(product.newMark);
				// Gray marks a product that cannot be bought now; the cursor is shown only on the
				// slot whose product index matches the selection.
				item.SetColor(product.canBuy ? Color.white : Color.gray);
				item._cursor.enabled = _selectedItem == itemIndex;
				item._button.onClick.AddListener(() => { SetSelectedItem(item); });
				itemIndex++;
			}
			else {
				item._root.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Binds the tab's list, clears the selection, sizes the pager and returns to the first page,
	/// then shows the rod boost panel only on the rod tab when boost is enabled.
	/// </summary>
	void ChangeTab(TabKind tabKind) {
		_tabKind = tabKind;
		if (_tabKind == TabKind.Rod) {
			_currentTabProducts = _productRods;
		}
		else if (_tabKind == TabKind.Food) {
			_currentTabProducts = _productFoods;
		}
		else if (_tabKind == TabKind.Ability) {
			_currentTabProducts = _productAbilities;
		}
		else if (_tabKind == TabKind.Special) {
			_currentTabProducts = _productSpecials;
		}
		SetSelectedItem(null);

		// Ceiling division so a partial last page counts: 9 products at 4 per page gives 2.25,
		// rounded up to 3 pages.
		_pageNum = Mathf.CeilToInt(_currentTabProducts.Count / (float)_uiItemNumInPage);
		_scroll.SetMaxScrollItem(_pageNum);
		_scroll.SetViewItemIndex(0);

		if (_tabKind == TabKind.Rod && GameData.current.IsEnabledRodBurst()) {
			_rodBurstRoot.SetActive(true);
			var burstTime = GameData.current.inventory.CalculateRodBurstTime();
			_rodBurstValueText.text = string.Format(LTX.Garden_Equip_RodBurstEffectValue, burstTime);
		}
		else {
			_rodBurstRoot.SetActive(false);
		}

		// A rod tab with nothing left shows the sold-out message; every other case hides the
		// message, which also removes the welcome text once the tab changes.
		if (_tabKind == TabKind.Rod && _productRods.Count == 0) {
			SetInfoMessage(LTX.Garden_Shop_RodSoldout);
		}
		else {
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Hide();
		}
	}

	/// <summary>
	/// 購入後の処理
	/// </summary>
	private void AfterBuy() {
		// Read before the selection is cleared below; it still points at the bought product
		// because closing the dialog does not touch _selectedItem.
		Product boughtProduct = _currentTabProducts[_selectedItem];

		// Retints every built page, since a purchase changes money and stock and so the buyability
		// of other products; page indices outside the page range are ignored.
		_scroll.PerformPages((int scrollItemIndex, GameObject scrollItemRoot) => {
			if (scrollItemIndex < 0 || scrollItemIndex >= _pageNum) {
				return;
			}
			var root = scrollItemRoot.GetComponentInChildren<UIScrollItemsRoot>();
			var itemIndex = root.index * _uiItemNumInPage;
			for (int i = 0, iLen = root.uiItems.Length; i < iLen; i++) {
				if (itemIndex >= _currentTabProducts.Count) {
					break;
				}
				var item = root.uiItems[i] as UIShopItem;
				var product = _currentTabProducts[itemIndex];
				item.SetColor(product.canBuy ? Color.white : Color.gray);
				itemIndex++;
			}
		});

		// Only rods refresh the boost value and offer to equip right away; accepting equips the
		// owned copy, plays the equip sound, calls SetupBreederRod on the parent GardenCtrl and
		// saves again.
		if (_tabKind == TabKind.Rod) {
			if (_rodBurstRoot.activeSelf) {
				var burstTime = GameData.current.inventory.CalculateRodBurstTime();
				_rodBurstValueText.text = string.Format(LTX.Garden_Equip_RodBurstEffectValue, burstTime);
			}

			// 購入と同時に釣竿を装備するかどうかを聞く
			DialogWindow.OpenYesNo(LTX.Garden_Shop_EquipNow, () => {
				var rodProduct = boughtProduct as ProductRod;
				GameData.current.breederData.EquipRod(GameData.current.inventory.GetRodForShop(rodProduct._mstRod.id));
				SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.ItemEquip);
				GetParentScene<GardenCtrl>().SetupBreederRod();
				GameData.Save();
			});
		}

		SetSelectedItem(null);
		SetInfoMessage(ShopMasterAfterBuyText);
	}

	/// <summary>
	/// Clicking the tab that is already shown does nothing, so its page and selection are kept.
	/// </summary>
	void OnClickTab(TabKind tabKind) {
		if (_tabKind == tabKind) { return; }
		ChangeTab(tabKind);
	}

	/// <summary>
	/// Passing null clears the selection; otherwise the slot's product index becomes the selection
	/// after it is checked against the current list, and an out-of-range index is only logged.
	/// </summary>
	void SetSelectedItem(UIShopItem uiShopItem) {
		//前回のカーソルを消す
		if (_selectedItem >= 0) {
			_scroll.PerformItemInPages(_selectedItem, (UIShopItem a) => {
				a._cursor.enabled = false;
			});
		}

		//選択商品アイテム変更
		if (uiShopItem != null) {
			if (uiShopItem.itemIndex < 0 || uiShopItem.itemIndex >= _currentTabProducts.Count) {
				Debug.LogErrorFormat("Unexpected itemIndex:{0}, productsNum:{1}", uiShopItem.itemIndex, _currentTabProducts.Count);
				return;
			}

			_selectedItem = uiShopItem.itemIndex;
			var product = _currentTabProducts[_selectedItem];

			// Selecting a new product clears its saved new mark and its slot badge; when the tab's
			// counter reaches zero, the tab badge is hidden and the shop data drops that
			// category's new marks.
			if (product.newMark) {
				// new表示を消す
				product.newMark = false;
				_scroll.PerformItemInPages(_selectedItem, (UIShopItem a) => {
					a._newMarkRoot.SetActive(false);
				});
				_newItemNumInPages[(int)_tabKind]--;
				if (_newItemNumInPages[(int)_tabKind] <= 0) {
					_tabNewMarks[(int)_tabKind].SetActive(false);
					var shopOpenData = GameData.current.shopOpenData;

					// タブのNEWマーク消去
					if (_tabKind == TabKind.Rod) {
						shopOpenData.RemoveRodNewMarks();
					}
					else if (_tabKind == TabKind.Food) {
						shopOpenData.RemoveFoodNewMarks();
					}
					else if (_tabKind == TabKind.Ability) {
						shopOpenData.RemoveAbilityNewMarks();
					}
					else if (_tabKind == TabKind.Special) {
						shopOpenData.RemoveSpecialNewMarks();
					}
				}
			}

			SetInfoMessage(product.helpMsg);

			// Shows how much boost this rod would add, next to the current total; the text is
			// hidden again when the selection is cleared.
			if (_tabKind == TabKind.Rod) {
				// 釣竿ブーストの表示
				_rodBurstAddValueText.enabled = true;
				var rodProduct = product as ProductRod;
				_rodBurstAddValueText.text = string.Format(LTX.Garden_Equip_RodBurstAddValue, rodProduct._mstRod.burstTime);
			}

			//カーソル表示
			_scroll.PerformItemInPages(_selectedItem, (UIShopItem a) => {
				a._cursor.enabled = true;
			});
			SetBuyButtonColor(product.canBuy);
		}
		else {
			_rodBurstAddValueText.enabled = false;
			_selectedItem = -1;
			SetBuyButtonColor(false);
		}
	}

	/// <summary>
	/// The buy button stays clickable while gray, so an unbuyable choice shows its reason here
	/// instead of opening the dialog.
	/// </summary>
	void OnClickBuy() {
		// 何も選ばれていない
		if (_selectedItem < 0) {
			return;
		}

		var product = _currentTabProducts[_selectedItem];
		if (!product.canBuy) {
			SetInfoMessage(product.GetCannotBuyReason());
			return;
		}

		_buyDialog.Open(product);
	}

	void OnClickClose() {
		ChangeUI("Default", false);
	}

	/// <summary>
	/// Arrow buttons step one page and stop at either end; the page index and arrows are then
	/// updated by the scroll's view-change listener.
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
	/// A shop entry backed by master data and by its saved open entry; the list, the selection
	/// logic and BuyDialog use it without knowing whether it is a rod or an item.
	/// </summary>
	abstract class Product {
		public abstract int masterID { get; }
		public abstract int shopOrder { get; }
		public abstract string name { get; }
		public abstract int price { get; }
		public abstract string helpMsg { get; }
		public abstract string iconName { get; }
		public abstract bool newMark { get; set; }
		public abstract Vector2 iconOffset { get; }
		public abstract bool canBuy { get; }

		public abstract void AddToInventory(int num);
		public abstract string GetCannotBuyReason();
	}

	/// <summary>
	/// A rod sells once: it is buyable only when affordable and not already owned, and buying adds
	/// a single rod whatever count is passed.
	/// </summary>
	class ProductRod : Product {
		public MasterData.Rod _mstRod;
		ShopOpenData.OpenProduct _openProduct;
		Vector2 _iconOffset = Vector2.zero;

		public ProductRod(ShopOpenData.OpenProduct openProduct) {
			_mstRod = MasterData.Rod.Select((MasterEnum.Rod)openProduct.masterID);
			_openProduct = openProduct;
		}

		public override int masterID { get { return (int)_mstRod.id; } }
		public override int shopOrder { get { return _mstRod.shopOrder; } }
		public override string name { get { return _mstRod.name; } }
		public override int price { get { return _mstRod.price; } }
		public override string helpMsg { get { return _mstRod.helpText; } }
		public override string iconName { get { return _mstRod.iconName; } }
		public override bool newMark {
			get { return _openProduct.newMark; }
			set { _openProduct.newMark = value; }
		}
		public override Vector2 iconOffset { get { return _iconOffset; } }
		public override bool canBuy {
			get { return GameData.current.IsMoneyEnought(price) && !GameData.current.inventory.ExistsRodForShop(_mstRod.id); }
		}

		public override void AddToInventory(int num) {
			GameData.current.inventory.AddRod(_mstRod.id);
		}

		/// <summary>
		/// Money is checked first, so an owned rod that also costs too much reports the money
		/// reason; null means there is no reason to show.
		/// </summary>
		public override string GetCannotBuyReason() {
			if (!GameData.current.IsMoneyEnought(price)) {
				return LTX.Garden_Shop_CannotBuyReason_Gold;
			}
			if (GameData.current.inventory.ExistsRodForShop(_mstRod.id)) {
				return LTX.Garden_Shop_CannotBuyReason_Soldout;
			}
			return null;
		}
	}

	/// <summary>
	/// An item stacks up to AppConst.ItemMaxNum and is buyable while affordable and below that cap.
	/// </summary>
	class ProductItem : Product {
		public MasterData.Item _mstItem;
		string _helpMsg;
		ShopOpenData.OpenProduct _openProduct;

		public ProductItem(ShopOpenData.OpenProduct openProduct) {
			_mstItem = MasterData.Item.Select((MasterEnum.Item)openProduct.masterID);
			_openProduct = openProduct;
		}

		public override int masterID { get { return (int)_mstItem.id; } }
		public override int shopOrder { get { return _mstItem.shopOrder; } }
		public override string name { get { return _mstItem.name; } }
		public override int price { get { return _mstItem.price; } }
		/// <summary>
		/// Built on first use because it includes the current owned count, and rebuilt after
		/// AddToInventory resets it.
		/// </summary>
		public override string helpMsg {
			get {
				if (_helpMsg == null) {
					_helpMsg = string.Format(LTX.Garden_Shop_ItemHelpMsg, _mstItem.help, GameData.current.inventory.GetItemNum(_mstItem.id));
				}
				return _helpMsg;
			}
		}
		public override string iconName { get { return _mstItem.iconName; } }
		public override bool newMark {
			get { return _openProduct.newMark; }
			set { _openProduct.newMark = value; }
		}
		public override Vector2 iconOffset { get { return AppConst.ItemIconOffset; } }
		public override bool canBuy {
			get { return GameData.current.IsMoneyEnought(price) && GameData.current.inventory.GetItemNum(_mstItem.id) < AppConst.ItemMaxNum; }
		}

		public override void AddToInventory(int num) {
			GameData.current.inventory.AddItem(_mstItem.id, num);
			_helpMsg = null;
		}

		public override string GetCannotBuyReason() {
			if (!GameData.current.IsMoneyEnought(price)) {
				return LTX.Garden_Shop_CannotBuyReason_Gold;
			}
			if (GameData.current.inventory.GetItemNum(_mstItem.id) >= AppConst.ItemMaxNum) {
				return LTX.Garden_Shop_CannotBuyReason_TooMany;
			}
			return null;
		}
	}

	/// <summary>
	/// Quantity dialog: two digit wheels form a number from 0 to 99, limited to what money and the
	/// stack cap allow; confirming runs the purchase coroutine on the shop layer.
	/// </summary>
	class BuyDialog {
		const int FigureMax = 2;

		UIGarden_Shop _shopUI;
		GameObject _root;
		UnityEngine.UI.Text _title;
		UnityEngine.UI.Image _icon;
		RectTransform _iconRectTrans;
		ButtonProxy _yesButton;
		UnityEngine.UI.Text _buyMoney;
		UnityEngine.UI.Image _bgSingle;
		UnityEngine.UI.Image _bgMulti;
		Figure[] _figures;

		//購入準備中の商品
		Product _product;
		//所持数テキスト表示
		Text _possesionNumText;
		//購入可能数
		int _numOfCanBuy;
		/// <summary>
		/// Quantity last shown in the dialog, set by UpdateBuyMoneyText and used as the amount to
		/// buy and pay for.
		/// </summary>
		int _totalAmount = 1;

		UIAnimator _uiAnimator;

		public BuyDialog(UIGarden_Shop shopUI, Transform rootTrans) {
			_shopUI = shopUI;
			_root = rootTrans.gameObject;
			_title = rootTrans.FindRecursive("Title").GetComponentInChildren<UnityEngine.UI.Text>();
			_icon = rootTrans.FindRecursive("Base/ItemIcon").GetComponent<UnityEngine.UI.Image>();
			_iconRectTrans = _icon.GetComponent<RectTransform>();
			_buyMoney = rootTrans.FindRecursive("InfoWin/Money").GetComponent<UnityEngine.UI.Text>();
			_possesionNumText = rootTrans.FindRecursive("InfoWin/Possesion").GetComponent<UnityEngine.UI.Text>();
			rootTrans.FindRecursive("InfoWin/Possesion/Title").GetComponent<UnityEngine.UI.Text>().text = LTX.Garden_Shop_PossesionTitle;
			rootTrans.FindRecursive("InfoWin/Possesion/Unit").GetComponent<UnityEngine.UI.Text>().text = LTX.Garden_Shop_PossesionUnit;
			rootTrans.FindRecursive("InfoWin/Money/Title").GetComponent<UnityEngine.UI.Text>().text = LTX.Garden_Shop_MoneyTitle;
			_yesButton = new ButtonProxy(rootTrans.FindRecursive("YesButton"), this.OnClickBuyDialogYes);
			_yesButton.SetText(LTX.Common_Buy);
			var noButton = rootTrans.FindRecursive("NoButton").GetComponent<UIButton>();
			noButton.onClick.SetListener(this.OnClickBuyDialogNo);
			noButton.GetComponentInChildren<UnityEngine.UI.Text>().text = LTX.Common_Cancel2;

			var amountRootTrans = rootTrans.FindRecursive("AmountWin");
			var figuresTrans = rootTrans.FindRecursive("Figures");
			_figures = new Figure[FigureMax];
			for (int i = 0; i < _figures.Length; i++) {
				var numText = amountRootTrans.Find("Amount"+i).GetComponent<UnityEngine.UI.Text>();
				_figures[i] = new Figure(i, figuresTrans.Find("Item"+i), numText, this.OnAmountChangedWithCheck);
			}
			_bgSingle = amountRootTrans.Find("BGSingle").GetComponent<UnityEngine.UI.Image>();
			_bgMulti = amountRootTrans.Find("BGMulti").GetComponent<UnityEngine.UI.Image>();
			amountRootTrans.Find("BGSingle/UnitText").GetComponent<UnityEngine.UI.Text>().text = LTX.Garden_Shop_PossesionUnit;

			_uiAnimator = rootTrans.GetComponentInChildren<UIAnimator>();
			_uiAnimator.Initialize();
		}

		public void Open(Product product) {
			_product = product;
			_root.SetActive(true);
			BackKeyObserver.AddHandler(OnPushBackKey, BackKeyObserver.Priority.SceneUIDialog);

			//数量初期表示
			_title.text = product.name;
			var atlasId = (_product is ProductRod) ? SpriteAtlasID.ShopRodResource : SpriteAtlasID.ShopItemResource;
			_icon.sprite = SpriteManager.GetOrLoadAtlas(atlasId).GetSprite(product.iconName);
			_iconRectTrans.anchoredPosition = product.iconOffset;
			_icon.SetNativeSize();

			// Every open starts at a quantity of 1: ones digit 1, tens digit 0.
			for (int i = 0; i < FigureMax; i++) {
				_figures[i].num = (i == 0) ? 1 : 0;
				_figures[i].UpdateNumText();
			}

			//単一アイテム or 複数アイテム
			if (_product is ProductRod) {
				for (int i = 0; i < _figures.Length; i++) {
					_figures[i].SetEnable(false, (i == 0));	// 最初の桁数の加減だけ制限
				}
				_bgSingle.enabled = true;
				_bgMulti.enabled = false;
				_numOfCanBuy = 1;
				_possesionNumText.text = (0).ToString();
			}
			else {
				for (int i = 0; i < _figures.Length; i++) {
					_figures[i].SetEnable(true, false);
				}
				_bgSingle.enabled = false;
				_bgMulti.enabled = true;

				// The limit is the number of whole units affordable, then capped by the room left
				// under the stack cap; 1000 money at price 300 gives 3, and if the cap leaves room
				// for only 2, the limit becomes 2.
				_numOfCanBuy = (int)(GameData.current.GetMoney() / _product.price);
				var num = GameData.current.inventory.GetItemNum((MasterEnum.Item)_product.masterID);
				_numOfCanBuy = Mathf.Min(AppConst.ItemMaxNum - num, _numOfCanBuy);
				Debug.LogFormat("_numOfCanBuy:{0}", _numOfCanBuy);
				_possesionNumText.text = num.ToString();
			}

			//値段更新
			UpdateBuyMoneyText(1);
			_uiAnimator.Open();
		}

		public void Close() {
			BackKeyObserver.RemoveHandler(OnPushBackKey);
			_product = null;
			_root.SetActive(false);
		}

		bool OnPushBackKey() {
			Close();
			return true;
		}

		/// <summary>
		/// The button's interactable flag doubles as a guard against a second purchase while the
		/// coroutine runs; UpdateBuyMoneyText sets it again, including when the dialog next opens.
		/// </summary>
		void OnClickBuyDialogYes() {
			if (!_yesButton._button.interactable) {
				return;
			}
			_yesButton._button.interactable = false;
			_shopUI.StartCoroutine(CoClickBuyDialogYes());
		}

		/// <summary>
		/// Adds the goods first, waits for the rod achievement check when a rod is bought, then
		/// takes the money, saves, closes and lets the shop refresh; the payment is price times
		/// quantity, so 3 units at 300 cost 900.
		/// </summary>
		IEnumerator CoClickBuyDialogYes() {
			SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(App.MasterEnum.SoundEffect.BuyItem);

			int payMoney = _product.price * _totalAmount;
			Debug.LogFormat("Buy Amount:{0}, Money:{1}", _totalAmount, payMoney);

			// 購入
			_product.AddToInventory(_totalAmount);

			// チャレンジ称号取得チェック
			if (_product is ProductRod) {
				yield return GameData.current.medalData.CoCheckAchieveRod();
			}

			GameData.current.ConsumeMoney(payMoney);
			GameData.Save();
			Close();
			_shopUI.AfterBuy();
		}

		void OnClickBuyDialogNo() {
			Close();
		}

		void OnAmountChangedWithCheck(int num, int figure) {
			OnAmountChanged(num, figure, withCheck:true);
		}

		/// <summary>
		/// Stores one digit, then recomputes the quantity; if a checked change would exceed the
		/// limit, every digit is rewritten from the limit with checks off, and those recursive
		/// calls update the texts and the price.
		/// </summary>
		void OnAmountChanged(int num, int figure, bool withCheck) {
			_figures[figure].num = num;
			var amount = CalcAmount(_figures);
			// チェックで購入可能数超えてたら補正
			if (withCheck && amount > _numOfCanBuy) {
				amount = _numOfCanBuy;
				// 購入可能数を入れ直す
				for (int i = _figures.Length-1; i >= 0; i--) {
					// Digit i of the limit: with a limit of 17, the tens wheel gets 17/10 % 10 = 1
					// and the ones wheel gets 17 % 10 = 7.
					num = ((i == 0) ? _numOfCanBuy : (_numOfCanBuy/(10*i))) % 10;
					OnAmountChanged(num, figure:i, withCheck:false); // withCheckしない
				}
				return;
			}
			_figures[figure].UpdateNumText();
			UpdateBuyMoneyText(amount);
		}

		/// <summary>
		/// Figure 0 is the ones digit and each next figure is worth ten times more, so digits 3 and
		/// 2 give 3 + 20 = 23.
		/// </summary>
		static int CalcAmount(Figure[] figures) {
			int digit = 1;
			int amount = 0;
			for (int i = 0; i < figures.Length; i++) {
				amount += figures[i].num * digit;
				digit *= 10;
			}
			return amount;
		}

		void UpdateBuyMoneyText(int totalAmount) {
			_totalAmount = totalAmount;

			//総金額計算
			_buyMoney.text = Utility.MoneyFormatString(_product.price * _totalAmount);

			//購入可能判定
			bool canBuy = !(_totalAmount > _numOfCanBuy || _totalAmount == 0);

			// ボタンアニメ
			_yesButton._button.interactable = canBuy;
		}

		/// <summary>
		/// One digit wheel with up and down buttons; it does not change its own value but reports
		/// the wrapped new digit to the dialog, which decides what to store.
		/// </summary>
		class Figure {
			int _figure;
			int _num;
			Text _numText;
			System.Action<int,int> _onAmountChanged;
			GameObject _upButtonRoot;
			GameObject _downButtonRoot;

			public Figure(int figure, Transform rootTrans, UnityEngine.UI.Text numText, System.Action<int,int> onAmountChanged) {
				_num = 0;
				_figure = figure;
				_numText = numText;
				_numText.text = _num.ToString();
				_onAmountChanged = onAmountChanged;

				var upB = rootTrans.Find("UpButton").GetComponent<UIButton>();
				upB.onClick.SetListener(() => {
					OnClickChangeNum(add:+1);
				});
				_upButtonRoot = upB.gameObject;

				var downB = rootTrans.Find("DownButton").GetComponent<UIButton>();
				downB.onClick.SetListener(()=>{
					OnClickChangeNum(add:-1);
				});
				_downButtonRoot = downB.gameObject;
			}

			public int num {
				get { return _num; }
				set { _num = value; }
			}

			//数値変化
			public void UpdateNumText() {
				_numText.text = _num.ToString();
			}

			/// <summary>
			/// Wraps within 0 to 9: 9 plus one gives 0, and 0 minus one gives (0 + 10 - 1) % 10 =
			/// 9.
			/// </summary>
			void OnClickChangeNum(int add) {
				int newNum = 0;
				if (add > 0) {
					newNum = (_num + add) % 10;
				}
				else {
					newNum = (_num + 10 + add) % 10;
				}
				_onAmountChanged(newNum, _figure);
			}

			/// <summary>
			/// With onlyButtons set, the digit text keeps its current state and only the up and
			/// down buttons follow enable.
			/// </summary>
			public void SetEnable(bool enable, bool onlyButtons = false) {
				if (!onlyButtons) {
					_numText.gameObject.SetActive(enable);
				}
				_upButtonRoot.SetActive(enable);
				_downButtonRoot.SetActive(enable);
			}
		}
	}
}

}
