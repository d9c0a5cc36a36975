/*
 * Runs a shop screen where products are bought with daily points (DP), sorted into five tabs and
 * shown a page at a time. Each time the screen opens, product lists are rebuilt from
 * GameData.current.dpShopOpenData, sorted by shopOrder and kept per tab. An InfiniteScroll treats
 * each of its items as one page of _uiItemNumInPage slots, and OnUpdateScrollItem fills them.
 * Clicking a slot selects it through SetSelectedItem, which clears new marks, shows help text and
 * greys or whitens the buy button. The buy button opens the nested BuyDialog, where the quantity
 * is entered as digits. On confirm the dialog adds to the inventory, consumes DP, saves and calls
 * AfterBuy to recolor the pages.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections.Generic;
using System;
using App.MasterData;
using App.MasterEnum;

namespace App.World
{
	class UIWorld_DPShop : UILayer
	{
        /// <summary>
        /// The order of these values is the index into _iconSpriteIDArray, _isProductSoleBuy, the
        /// tab name array, the "Tab"+i children and the new-mark flag array in OnOpen, so all of
        /// them must stay in step; MaxNum is the tab count and sizes the per-tab arrays.
        /// </summary>
        private enum TabKind
        {
            Accessory,
            Contract,
            Ability,
            Special,
            Map,
            MaxNum,
        }

        /// <summary>
        /// Icon atlas per tab, indexed by (int)TabKind. It is used both for the page slots and for
        /// the icon in the buy dialog.
        /// </summary>
        private static SpriteAtlasID[] _iconSpriteIDArray = new SpriteAtlasID[]
        {
            SpriteAtlasID.IconsP,
            SpriteAtlasID.IconsP,
            SpriteAtlasID.IconsB,
            SpriteAtlasID.IconsB,
            SpriteAtlasID.IconsB,
        };

        /// <summary>
        /// Per-tab flag passed to BuyDialog.Open: when true, the quantity is fixed at 1 and the
        /// digit buttons are hidden. It is set for Accessory and Contract, whose products can be
        /// held only once.
        /// </summary>
        private static bool[] _isProductSoleBuy = new bool[]
        {
            true,
            true,
            false,
            false,
            false,
        };

        /// <summary>
        /// Static, so every instance shares them. OnInitialize assigns them, and OnUpdateScrollItem
        /// reads them for the accessory type mark.
        /// </summary>
        private static Sprite _acceTypeHeadSprite = null;
        private static Sprite _acceTypeBodySprite = null;
        private static Sprite _acceTypeSideSprite = null;

        /// <summary>
        /// Shop entry as the screen needs it. canBuy drives the grey or white coloring, and
        /// GetCannotBuyReason gives the text shown when a grey entry is bought; the subclasses here
        /// return null when nothing blocks the purchase.
        /// </summary>
        private abstract class Product
        {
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
        /// Stackable item: buyable while DP covers the price and the held count is below
        /// AppConst.ItemMaxNum. It looks up the master item by casting the open product's masterID
        /// to the item enum.
        /// </summary>
        private class ProductItem : Product
        {
            public App.MasterData.Item _mstItem;
            /// <summary>
            /// Cached help text, built lazily by helpMsg. AddToInventory sets it back to null so
            /// the held count in it is rebuilt.
            /// </summary>
            protected string _helpMsg;
            private DPShopOpenData.OpenProduct _openProduct;

            public ProductItem(DPShopOpenData.OpenProduct openProduct)
            {
                _mstItem = App.MasterData.Item.Select((App.MasterEnum.Item)openProduct.masterID);
                _openProduct = openProduct;
            }

            // ********************
            // Product
            public override int masterID { get { return (int)_mstItem.id; } }
            public override int shopOrder { get { return _mstItem.shopOrder; } }
            public override string name { get { return _mstItem.name; } }
            public override int price { get { return _mstItem.dpShopPrice; } }
            public override string helpMsg
            {
                get
                {
                    if (_helpMsg == null)
                    {
                        // The help message embeds the held count at the time of the first read, so
                        // it stays stale until AddToInventory clears the cache.
                        _helpMsg = string.Format(LTX.Garden_Shop_ItemHelpMsg, _mstItem.help, GameData.current.inventory.GetItemNum(_mstItem.id));
                    }
                    return _helpMsg;
                }
            }
            public override string iconName { get { return _mstItem.iconName; } }
            public override bool newMark
            {
                get { return _openProduct.newMark; }
                set { _openProduct.newMark = value; }
            }
            public override Vector2 iconOffset { get { return AppConst.ItemIconOffset; } }
            public override bool canBuy
            {
                get
                {
                    return GameData.current.IsDPEnough(price) && GameData.current.inventory.GetItemNum(_mstItem.id) < AppConst.ItemMaxNum;
                }
            }
            public override void AddToInventory(int num)
            {
                GameData.current.inventory.AddItem(_mstItem.id, num);
                _helpMsg = null;
            }
            public override string GetCannotBuyReason()
            {
                // The held-count limit is reported before a DP shortage, so a player who is short
                // on both sees the limit message.
                if (GameData.current.inventory.GetItemNum(_mstItem.id) >= AppConst.ItemMaxNum)
                {
                    return LTX.Garden_Shop_CannotBuyReason_TooMany;
                }
                if (!GameData.current.IsDPEnough(price))
                {
                    return LTX.World_DPShop_PointNotEnough;
                }
                return null;
            }
        }

        /// <summary>
        /// One-of accessory: not buyable once any copy is held. Its help text is the plain master
        /// help, without a count.
        /// </summary>
        private class ProductItemAccessory : ProductItem
        {
            public ProductItemAccessory(DPShopOpenData.OpenProduct openProduct) : base(openProduct)
            { }

            public override string helpMsg
            {
                get
                {
                    if (_helpMsg == null)
                    {
                        _helpMsg = _mstItem.help;
                    }
                    return _helpMsg;
                }
            }

            /// <summary>
            /// A held copy blocks the purchase even when DP is enough. SetupItemProductList already
            /// leaves out accessories held at open time, so this mostly matters for one just bought
            /// in the same visit.
            /// </summary>
            public override bool canBuy
            {
                get
                {
                    if (!GameData.current.IsDPEnough(price))
                    {
                        return false;
                    }
                    if (GameData.current.inventory.GetItemNum(_mstItem.id) > 0)
                    {
                        return false;
                    }
                    return true;
                }
            }

            private App.MasterData.Accessory _mstAcce;
            public App.MasterData.Accessory mstAcce
            {
                get
                {
                    if (_mstAcce == null)
                    {
                        // The accessory master is resolved on first use through ConvertToAcceID
                        // and cached. OnUpdateScrollItem needs it for partsPos.
                        _mstAcce = App.MasterData.Accessory.Select(App.MasterData.Item.ConvertToAcceID(_mstItem.id));
                    }
                    return _mstAcce;
                }
            }

            /// <summary>
            /// Same check order as canBuy's rules, with ownership reported first.
            /// </summary>
            public override string GetCannotBuyReason()
            {
                if (GameData.current.inventory.GetItemNum(_mstItem.id) > 0)
                {
                    return LTX.World_DPShop_ItemAlreadyHave;
                }
                if (!GameData.current.IsDPEnough(price))
                {
                    return LTX.World_DPShop_PointNotEnough;
                }
                return null;
            }
        }

        /// <summary>
        /// Contract item: same one-copy rule and messages as the accessory, but with no accessory
        /// master lookup.
        /// </summary>
        private class ProductItemContract : ProductItem
        {
            public ProductItemContract(DPShopOpenData.OpenProduct openProduct) : base(openProduct)
            { }

            public override string helpMsg
            {
                get
                {
                    if (_helpMsg == null)
                    {
                        _helpMsg = _mstItem.help;
                    }
                    return _helpMsg;
                }
            }

            public override bool canBuy
            {
                get
                {
                    if (!GameData.current.IsDPEnough(price))
                    {
                        return false;
                    }
                    if (GameData.current.inventory.GetItemNum(_mstItem.id) > 0)
                    {
                        return false;
                    }
                    return true;
                }
            }

            public override string GetCannotBuyReason()
            {
                if (GameData.current.inventory.GetItemNum(_mstItem.id) > 0)
                {
                    return LTX.World_DPShop_ItemAlreadyHave;
                }
                if (!GameData.current.IsDPEnough(price))
                {
                    return LTX.World_DPShop_PointNotEnough;
                }
                return null;
            }
        }

        /// <summary>
        /// Map product with no held limit; only DP decides whether it can be bought.
        /// </summary>
        private class ProductItemMap : ProductItem
        {
            public ProductItemMap(DPShopOpenData.OpenProduct openProduct) : base(openProduct)
            { }

            public override string helpMsg
            {
                get
                {
                    if (_helpMsg == null)
                    {
                        _helpMsg = _mstItem.help;
                    }
                    return _helpMsg;
                }
            }

            public override bool canBuy
            {
                get
                {
                    if (!GameData.current.IsDPEnough(price))
                    {
                        return false;
                    }
                    return true;
                }
            }

            /// <summary>
            /// Buying a map adds MapData entries to the map inventory instead of adding to an item
            /// count. The category and level come from the item id once, then a new MapData is
            /// created for each unit.
            /// </summary>
            public override void AddToInventory(int num)
            {
                MasterEnum.MapCategory cateogry = MasterEnum.MapCategory.None;
                MapLevel level = MapLevel.None;
                Utility.MakeMapCategoryAndLevel(_mstItem.id, out cateogry, out level);

                for (int i = 0; i < num; i++)
                {
                    MapData mapData = Utility.CreateMapData(cateogry, level);
                    GameData.current.inventory.AddMap(mapData);
                }
            }

            public override string GetCannotBuyReason()
            {
                if (!GameData.current.IsDPEnough(price))
                {
                    return LTX.World_DPShop_PointNotEnough;
                }
                return null;
            }
        }

        /// <summary>
        /// Shop master lines shown through SetInfoMessage: a default greeting, a greeting for new
        /// stock and a thank-you after a purchase.
        /// </summary>
        private string ShopMasterDefaultText
        {
            get { return LTX.World_DPShop_WelcomeDefault; }
        }

        private string ShopMasterWelcomeWithNewText
        {
            get { return LTX.World_DPShop_WelcomeNewItem; }
        }

        private string ShopMasterAfterBuyText
        {
            get { return LTX.World_DPShop_ThankYou; }
        }

        private Text _pageIndexText;
        private UIButton _leftArrowButton;
        private UIButton _rightArrowButton;
        private UIButton _buyButton;
        private Graphic[] _buyButtonGraphics;
        private BuyDialog _buyDialog;

        private Toggle[] _tabToggles;
        private GameObject[] _tabNewMarks;

        private Text _dailyPointText;

        /// <summary>
        /// Index into _currentTabProducts, or -1 when nothing is selected. OnClickBuy and AfterBuy
        /// depend on it being valid for the current tab.
        /// </summary>
        private int _selectedItem = -1;
        /// <summary>
        /// Updated only by the scroll's view-change listener, not by the arrow handlers directly.
        /// </summary>
        private int _pageIndex = 0; // ページ番号
        private int _pageNum;       // ページの総数
        
        /// <summary>
        /// Per-tab count of products that still show a new mark. InitializeProducts refills it, and
        /// SetSelectedItem counts it down to decide when to hide a tab's mark.
        /// </summary>
        private int[] _newItemNumInPages = new int[(int)TabKind.MaxNum];

        private TabKind _tabKind;
        /// <summary>
        /// Refers to the _productListArray entry of the active tab. ChangeTab swaps it.
        /// </summary>
        private IList<Product> _currentTabProducts;
        /// <summary>
        /// One sorted list per TabKind, rebuilt on every OnOpen.
        /// </summary>
        private List<Product>[] _productListArray;

        private InfiniteScroll _scroll;
        /// <summary>
        /// Slots per page, taken from the child count of the scroll's item template in
        /// OnInitialize. It converts between a page number and a product index.
        /// </summary>
        private int _uiItemNumInPage;

        /// <summary>
        /// A grey button stays clickable. OnClickBuy then shows the reason the product can't be
        /// bought instead of opening the dialog.
        /// </summary>
        private void SetBuyButtonColor(bool canBuy)
        {
            var color = canBuy ? Color.white : Color.gray;
            _buyButton.targetGraphic.color = color;
            for (int i = 0; i < _buyButtonGraphics.Length; i++)
            {
                _buyButtonGraphics[i].color = color;
            }
        }

        /// <summary>
        /// Every shop line is shown in the default window with the same speaker.
        /// </summary>
        private void SetInfoMessage(string msg)
        {
            var infoCtrl = SingletoneMonoBehaviour<InfoMessageUICtrl>.instance;
            infoCtrl.Display(InfoMessageWindowType.Default, msg, App.MasterEnum.Person.Person_029);
        }

        public override bool CanChangeToDefault()
        {
            return true;
        }

        /// <summary>
        /// Back key closes the shop the same way as the close button, and returning true marks the
        /// key as handled.
        /// </summary>
        public override bool OnPushBackKey()
        {
            OnClickClose();
            return true;
        }

        //-----------------------------------------------------------------
        protected override void OnInitialize(GameObject root)
        {
            // Finds the UI parts under "Mover" and wires their callbacks once. The product data is
            // set up later in OnOpen.
            Transform rootTrans = _rootTrans.Find("Mover");
            Transform shopTrans = rootTrans.FindRecursive("Win");

            // ページインデックス
            _pageIndexText = shopTrans.Find("PageIndex").GetComponent<Text>();

            // 品物一覧の何もない場所で左右にドラッグしても 前ページ次ページに移動できるよう ScrollRect も見ておく
            ScrollRect ycrollRect = shopTrans.GetComponentInChildren<ScrollRect>();
            // Each scroll item is one page, and OnUpdateScrollItem is the callback that fills it.
            _scroll = ycrollRect.GetComponentInChildren<InfiniteScroll>();
            _scroll.Initialize(OnUpdateScrollItem);
            // Called when the visible page changes. It shows the page as "n/m", where m is at
            // least 1, so an empty tab with _pageNum 0 shows "1/1". It hides the left arrow on the
            // first page and the right arrow on the last page; both are hidden when there are no
            // pages.
            _scroll.onViewItemChange.AddListener((int itemNo) =>
            {
                _pageIndex = itemNo;
                _pageIndexText.text = string.Format("{0}/{1}", _pageIndex + 1, Mathf.Max(1, _pageNum));
                _leftArrowButton.gameObject.SetActive(_pageIndex > 0);
                _rightArrowButton.gameObject.SetActive(_pageIndex < _pageNum - 1);
            });
            // The inactive template is included in the search so the slot count can be read even
            // when the template is hidden.
            _uiItemNumInPage = _scroll.GetComponentInChildren<UIScrollItemsRoot>(true).transform.childCount;

            // 商品タブ
            string[] tabKindName = new string[]
            {
                LTX.World_DPShop_Tab1,
                LTX.World_DPShop_Tab2,
                LTX.World_DPShop_Tab3,
                LTX.World_DPShop_Tab4,
                LTX.World_DPShop_Tab5,
            };
            // The arrays are sized by the number of children. A child missing its "Tab"+i name
            // leaves null entries at that index.
            Transform tabRootTrans = rootTrans.Find("Tabs");
            _tabNewMarks = new GameObject[tabRootTrans.childCount];
            _tabToggles = new Toggle[tabRootTrans.childCount];
            for (int i = 0; i < tabRootTrans.childCount; i++)
            {
                Transform tabTrans = tabRootTrans.Find("Tab" + i);
                if (tabTrans == null)
                {
                    continue;
                }
                
                // Copied into a local on each pass so each toggle's closure keeps its own tab, not
                // the loop variable.
                TabKind tabKind = (TabKind)i;
                tabTrans.GetComponentInChildren<Text>().text = tabKindName[i];

                Toggle toggle = tabTrans.GetComponent<Toggle>();
                // Only the switch to on acts. OnClickTab ignores a tab that is already current.
                toggle.onValueChanged.AddListener((bool stat) =>
                {
                    if (stat)
                    {
                        // doneOpen : 最初のタブ有効化では 決定SEを鳴らさないように
                        if (doneOpen)
                        {
                            SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(App.MasterEnum.SoundEffect.Decide);
                        }
                        OnClickTab(tabKind);
                    }
                });

                _tabNewMarks[i] = tabTrans.Find("NewMark").gameObject;
                _tabToggles[i] = toggle;
            }

            // BuyDialog
            _buyDialog = new BuyDialog(this, rootTrans.Find("BuyDialog"));
            // Starts hidden. Close also removes the back-key handler, which has not been added yet
            // at this point.
            _buyDialog.Close();

            // 左右ボタン
            _leftArrowButton = rootTrans.Find("LeftArrow").GetComponent<UIButton>();
            _leftArrowButton.onClick.SetListener(OnClickLeftArrow);
            _rightArrowButton = rootTrans.Find("RightArrow").GetComponent<UIButton>();
            _rightArrowButton.onClick.SetListener(OnClickRightArrow);

            // 閉じるボタン
            UIButton closeButton = rootTrans.Find("CloseButton").GetComponent<UIButton>();
            closeButton.onClick.SetListener(OnClickClose);

            // 購入ボタン
            UIButton buyButton = rootTrans.Find("BuyButton").GetComponent<UIButton>();
            buyButton.onClick.SetListener(OnClickBuy);
            buyButton.GetComponentInChildren<Text>().text = LTX.Common_Buy;
            _buyButton = buyButton;
            _buyButtonGraphics = _buyButton.GetComponentsInChildren<Graphic>();
            // Starts grey because nothing is selected until a slot is clicked.
            SetBuyButtonColor(false); // 購入不可の時に色を暗くできるように準備

            // 所有デイリーポイント
            Transform dpTrans = rootTrans.Find("DP");
            Text label = dpTrans.Find("Label").GetComponent<Text>();
            label.text = LTX.World_DPShop_DPLabel;
            _dailyPointText = dpTrans.Find("Value").GetComponent<Text>();

            // アクセサリータイプSprite取得
            SpriteAtlas atlas = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Common);
            // Three accessory type marks, picked by AccePartsPos in OnUpdateScrollItem.
            _acceTypeHeadSprite = atlas.GetSprite("acs_type_01");
            _acceTypeBodySprite = atlas.GetSprite("acs_type_02");
            _acceTypeSideSprite = atlas.GetSprite("acs_type_03");
        }

        /// <summary>
        /// Rebuilds all tab lists from the current open data on each opening, so purchases and
        /// newly opened products from the last visit show up. It also resets the new-mark counts,
        /// which SetupItemProductList counts up again.
        /// </summary>
        private void InitializeProducts()
        {
            for (int i = 0; i < _newItemNumInPages.Length; i++)
            {
                _newItemNumInPages[i] = 0;
            }

            _productListArray = new List<Product>[(int)TabKind.MaxNum];

            var dpShopOpenData = GameData.current.dpShopOpenData;

            SetupItemProductList(dpShopOpenData.openedAcceList, TabKind.Accessory);
            SetupItemProductList(dpShopOpenData.openedContractList, TabKind.Contract);
            SetupItemProductList(dpShopOpenData.openedAbilityList, TabKind.Ability);
            SetupItemProductList(dpShopOpenData.openedSpecialList, TabKind.Special);
            SetupItemProductList(dpShopOpenData.openedMapList, TabKind.Map);
        }

        /// <summary>
        /// Builds one tab's list, choosing the Product subclass by tab. Accessories and contracts
        /// already held are skipped, and the `continue` also keeps a skipped product's new mark out
        /// of the tab's count. The list is then sorted ascending by shopOrder.
        /// </summary>
        private void SetupItemProductList(List<DPShopOpenData.OpenProduct> openProductList, TabKind tabKind)
        {
            List<Product> productList = new List<Product>(openProductList.Count);
            for (int i = 0; i < openProductList.Count; i++)
            {
                DPShopOpenData.OpenProduct openProduct = openProductList[i];
                if (tabKind == TabKind.Accessory)
                {
                    // すでに持っているアクセサリは表示しない
                    if (GameData.current.inventory.GetItemNum((App.MasterEnum.Item)openProduct.masterID) > 0)
                    {
                        continue;
                    }
                    productList.Add(new ProductItemAccessory(openProduct));
                }
                else if (tabKind == TabKind.Contract)
                {
                    // すでに持っている契約書は表示しない
                    if (GameData.current.inventory.GetItemNum((App.MasterEnum.Item)openProduct.masterID) > 0)
                    {
                        continue;
                    }
                    productList.Add(new ProductItemContract(openProduct));
                }
                else if(tabKind == TabKind.Map)
                {
                    productList.Add(new ProductItemMap(openProduct));
                }
                else
                {
                    productList.Add(new ProductItem(openProduct));
                }

                // NewMark
                if (openProduct.newMark)
                {
                    _newItemNumInPages[(int)tabKind]++;
                }
            }

            // List.Sort is not a stable sort, so products with the same shopOrder can come out in
            // any order relative to each other.
            productList.Sort(ProductSortComp);

            _productListArray[(int)tabKind] = productList;
        }

        /// <summary>
        /// Ascending by shopOrder: a negative result puts a first, so orders 3 and 7 give -4 and 3
        /// comes first.
        /// </summary>
        static int ProductSortComp(Product a, Product b)
        {
            return a.shopOrder - b.shopOrder;
        }

        //-----------------------------------------------------------------
        protected override void OnOpen()
        {
            // Lists must exist before the tab selection below reads their counts.
            InitializeProducts();

            // Tab marks come from the open data's per-category flags, not from the counts just
            // built in _newItemNumInPages.
            var dpShopOpenData = GameData.current.dpShopOpenData;
            bool[] newMarkFlagArray = new bool[] {
                dpShopOpenData.existsAnyNewAcce,
                dpShopOpenData.existsAnyNewContract,
                dpShopOpenData.existsAnyNewAbility,
                dpShopOpenData.existsAnyNewSpecial,
                dpShopOpenData.existsAnyNewMap,
            };
            for (int i = 0; i < newMarkFlagArray.Length; i++)
            {
                _tabNewMarks[i].SetActive(newMarkFlagArray[i]);
            }

            // 何かしら表示する商品があるタブを選択
            TabKind showTabKind = TabKind.Accessory;
            // The loop runs from the last tab down and overwrites on each non-empty list, so the
            // lowest-index tab with products wins. If Accessory is empty and Contract has 3
            // products, Contract is chosen; if every tab is empty, Accessory stays.
            for (int i = (int)TabKind.MaxNum - 1; i >= (int)TabKind.Accessory; --i)
            {
                if (_productListArray[i].Count > 0)
                {
                    showTabKind = (TabKind)i;
                }
            }
            // Setting isOn may fire the toggle listener, which goes through OnClickTab. That path
            // does nothing when the toggle is already on or the tab equals _tabKind, so ChangeTab
            // is also called directly to make sure the lists and pages are refreshed on every
            // open.
            _tabToggles[(int)showTabKind].isOn = true;
            ChangeTab(showTabKind);

            // Must come after ChangeTab, which hides the info message.
            SetInfoMessage(dpShopOpenData.existsAnyNewProduct ? ShopMasterWelcomeWithNewText : ShopMasterDefaultText);

            UpdateDPText();
        }

        private void UpdateDPText()
        {
            _dailyPointText.text = Utility.MoneyFormatString(GameData.current.dailyPoint);
        }

        /// <summary>
        /// Fills one page. The scroll item index is the page number, and its first product is page
        /// × slots per page. With 6 slots, page 2 shows products 12 to 17, and any slot past the
        /// end of the list is hidden.
        /// </summary>
        private void OnUpdateScrollItem(int scrollItemIndex, GameObject scrollItemRoot)
        {
            SpriteAtlasID iconSpriteAtlasID = _iconSpriteIDArray[(int)_tabKind];
            SpriteAtlas iconSpriteAtlas = SpriteManager.GetOrLoadAtlas(iconSpriteAtlasID);

            int itemNo = scrollItemIndex * _uiItemNumInPage;
            UIScrollItemsRoot uiItemRoot = scrollItemRoot.GetComponentInChildren<UIScrollItemsRoot>();
            for (int uiItemNo = 0; uiItemNo < uiItemRoot.uiItems.Length; uiItemNo++)
            {
                UIDPShopItem uiItem = uiItemRoot.uiItems[uiItemNo] as UIDPShopItem;

                // itemNo only advances for filled slots, so once the list runs out, every later
                // slot on the page is hidden.
                if (itemNo < _currentTabProducts.Count)
                {
                    uiItem._root.SetActive(true);

                    var product = _currentTabProducts[itemNo];

                    uiItem._icon.sprite = iconSpriteAtlas.GetSprite(product.iconName);
                    uiItem._iconRectTrans.anchoredPosition = product.iconOffset;
                    uiItem._icon.SetNativeSize();

                    uiItem._money.text = Utility.MoneyFormatString(product.price);

                    uiItem._newMarkRoot.SetActive(product.newMark);

                    uiItem.SetColor(product.canBuy ? Color.white : Color.gray);

                    // Restores the cursor when a page holding the selected product is refilled.
                    uiItem._cursor.enabled = (_selectedItem == itemNo);

                    // SetSelectedItem reads the slot's itemIndex, not the itemNo counted here.
                    uiItem._button.onClick.AddListener(() =>
                    {
                        SetSelectedItem(uiItem);
                    });

                    // アクセサリータイプ
                    if (_tabKind == TabKind.Accessory)
                    {
                        // On the Accessory tab the list only holds ProductItemAccessory objects,
                        // as built in SetupItemProductList, so the cast yields the accessory
                        // master.
                        var productItemAccessory = (product as ProductItemAccessory);
                        uiItem._acceTypeMarkRoot.SetActive(true);
                        switch (productItemAccessory.mstAcce.partsPos)
                        {
                            case AccePartsPos.Head:
                                uiItem._acceTypeMark.sprite = _acceTypeHeadSprite;
                                break;

                            case AccePartsPos.Body:
                                uiItem._acceTypeMark.sprite = _acceTypeBodySprite;
                                break;

                            case AccePartsPos.Side:
                                uiItem._acceTypeMark.sprite = _acceTypeSideSprite;
                                break;
                        }
                    }
                    else
                    {
                        uiItem._acceTypeMarkRoot.SetActive(false);
                    }

                    ++itemNo;
                }
                else
                {
                    uiItem._root.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Switches the active list and clears the selection, then resets paging. The page count
        /// rounds up: 13 products with 6 slots make 3 pages, and 0 products make 0 pages.
        /// </summary>
        private void ChangeTab(TabKind tabKind)
        {
            _tabKind = tabKind;
            _currentTabProducts = _productListArray[(int)tabKind];

            SetSelectedItem(null);

            _pageNum = Mathf.CeilToInt((float)_currentTabProducts.Count / (float)_uiItemNumInPage); // ページ数
            _scroll.SetMaxScrollItem(_pageNum);             // 物品るを返る事の出来るページ限界数を設定

            // Always starts the new tab on its first page, which also fires the page listener that
            // updates the "n/m" text and the arrows.
            _scroll.SetViewItemIndex(0);

            var infoCtrl = SingletoneMonoBehaviour<InfoMessageUICtrl>.instance;
            infoCtrl.Hide();
        }

        /// <summary>
        /// Runs after the dialog has added the items and consumed the DP. Spending DP can make
        /// other products unaffordable, and a one-of product now counts as held, so the slots on
        /// the built pages are recolored from canBuy. _selectedItem must still be valid when this
        /// is called.
        /// </summary>
        private void AfterBuy()
        {
            // ページ内アイテムを答え合わせ
            Product selectedProduct = _currentTabProducts[_selectedItem];
            _scroll.PerformPages((scrollItemIndex, scrollItemRoot) =>
            {
                // Skips pages outside the current tab's range.
                if (scrollItemIndex < 0 || scrollItemIndex >= _pageNum)
                {
                    return;
                }

                UIScrollItemsRoot uiItemRoot = scrollItemRoot.GetComponentInChildren<UIScrollItemsRoot>();
                // The page's first product index comes from the root's own index, with the same
                // page × slots formula as OnUpdateScrollItem.
                int itemNo = uiItemRoot.index * _uiItemNumInPage;
                for (int uiItemNo = 0; uiItemNo < uiItemRoot.uiItems.Length; uiItemNo++)
                {
                    if (itemNo >= _currentTabProducts.Count)
                    {
                        break;
                    }

                    UIDPShopItem uiItem = uiItemRoot.uiItems[uiItemNo] as UIDPShopItem;
                    var product = _currentTabProducts[itemNo];

                    uiItem.SetColor(product.canBuy ? Color.white : Color.gray);

                    ++itemNo;
                }
            });

            // Clears the selection after the recolor and greys the buy button, so the next
            // purchase needs a new click.
            SetSelectedItem(null);

            SetInfoMessage(ShopMasterAfterBuyText);
            UpdateDPText();
        }

        private void OnClickTab(TabKind tabKind)
        {
            if (_tabKind == tabKind)
            {
                return;
            }

            ChangeTab(tabKind);
        }

        /// <summary>
        /// Removes the cursor from the old selection, then selects the clicked slot or clears the
        /// selection when given null. For a valid slot it clears the product's new mark, shows its
        /// help, moves the cursor and colors the buy button from canBuy.
        /// </summary>
        private void SetSelectedItem(UIDPShopItem uiShopItem)
        {
            if (_selectedItem >= 0)
            {
                _scroll.PerformItemInPages<UIDPShopItem>(_selectedItem, (a) => { a._cursor.enabled = false; });
            }

            if (uiShopItem != null)
            {
                // On an out-of-range index it logs and returns. The old cursor is already off, but
                // _selectedItem keeps its old value.
                if (uiShopItem.itemIndex < 0 || uiShopItem.itemIndex >= _currentTabProducts.Count)
                {
                    Debug.LogErrorFormat("Unexpected itemIndex:{0}, productsNum:{1}", uiShopItem.itemIndex, _currentTabProducts.Count);
                    return;
                }
                _selectedItem = uiShopItem.itemIndex;

                var product = _currentTabProducts[_selectedItem];

                // NewMark
                if (product.newMark)
                {
                    // The flag goes to the product, and the mark on the visible slot is turned off
                    // directly, without refilling the page.
                    product.newMark = false;
                    _scroll.PerformItemInPages<UIDPShopItem>(_selectedItem, (a) => { a._newMarkRoot.SetActive(false); });

                    // タブのNewMarkも更新が必要
                    _newItemNumInPages[(int)_tabKind]--;
                    // Once the last new product in the tab has been seen, the tab's mark is hidden
                    // and the open data's new marks for that whole category are cleared.
                    if (_newItemNumInPages[(int)_tabKind] <= 0)
                    {
                        _tabNewMarks[(int)_tabKind].SetActive(false);
                        var dpShopOpenData = GameData.current.dpShopOpenData;
                        if (_tabKind == TabKind.Accessory)
                        {
                            dpShopOpenData.RemoveAcceNewMarks();
                        }
                        else if (_tabKind == TabKind.Contract)
                        {
                            dpShopOpenData.RemoveContractNewMarks();
                        }
                        else if (_tabKind == TabKind.Ability)
                        {
                            dpShopOpenData.RemoveAbilityNewMarks();
                        }
                        else if (_tabKind == TabKind.Special)
                        {
                            dpShopOpenData.RemoveSpecialNewMarks();
                        }
                        else if (_tabKind == TabKind.Map)
                        {
                            dpShopOpenData.RemoveMapNewMarks();
                        }
                    }
                }

                // For stackable items this text includes the held count.
                SetInfoMessage(product.helpMsg);

                _scroll.PerformItemInPages<UIDPShopItem>(_selectedItem, (a) => { a._cursor.enabled = true; });

                SetBuyButtonColor(product.canBuy);
            }
            else
            {
                _selectedItem = -1;
                SetBuyButtonColor(false);
            }
        }

        /// <summary>
        /// Does nothing without a selection. A selected product that can't be bought gets its
        /// reason shown instead of the dialog; otherwise the dialog opens with the tab's one-of
        /// flag and atlas.
        /// </summary>
        private void OnClickBuy()
        {
            if (_selectedItem < 0) { return; }

            var product = _currentTabProducts[_selectedItem];

            if (!product.canBuy)
            {
                SetInfoMessage(product.GetCannotBuyReason());
                return;
            }

            _buyDialog.Open(product, _isProductSoleBuy[(int)_tabKind], _iconSpriteIDArray[(int)_tabKind]);
        }

        private void OnClickClose()
        {
            // Leaves the shop by switching to the "Default" UI.
            ChangeUI("Default", false);
        }

        private void OnClickLeftArrow()
        {
            // Only asks the scroll to move. _pageIndex changes later, when the scroll's
            // view-change listener runs.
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

        //-----------------------------------------------------------------
        // だいやるぐ用
        //-----------------------------------------------------------------
        private class BuyDialog
        {
            /// <summary>
            /// Number of quantity digits, so the dialog can enter 0 to 99.
            /// </summary>
            const int FigureMax = 2;

            //-----------------------------------------------------------------
            // ケタの数
            private class Figure
            {
                /// <summary>
                /// Index 0 is the ones digit and index 1 the tens digit; CalcAmount weights them by
                /// powers of 10.
                /// </summary>
                private int _figure;                        // 何ケタ目
                private int _num;                           // 何になってるか
                private Text _numText;                      // そのテキスト
                private System.Action<int, int> _onAmountChanged;
                private GameObject _upButtonRoot;
                private GameObject _downButtonRoot;

                /// <summary>
                /// The up and down buttons don't set _num themselves. They pass the proposed digit
                /// and this figure's index to the callback, which applies it and may clamp it.
                /// </summary>
                public Figure(int figure, Transform rootTrans, Text numText, System.Action<int, int> onAmountChanged)
                {
                    _num = 0;
                    _figure = figure;
                    _numText = numText;
                    _numText.text = _num.ToString();
                    _onAmountChanged = onAmountChanged;

                    // ボタン
                    UIButton upButton = rootTrans.Find("UpButton").GetComponent<UIButton>();
                    upButton.onClick.SetListener(() =>
                    {
                        this.OnClickChangeNum(1);
                    });
                    _upButtonRoot = upButton.gameObject;
                    UIButton downButton = rootTrans.Find("DownButton").GetComponent<UIButton>();
                    downButton.onClick.SetListener(() =>
                    {
                        this.OnClickChangeNum(-1);
                    });
                    _downButtonRoot = downButton.gameObject;
                }

                // ゲッター・セッター
                public int num
                {
                    get { return _num; }
                    set { _num = value; }
                }
                
                // 金額テキストの更新
                public void UpdateNumText()
                {
                    _numText.text = _num.ToString();
                }

                // 数字の更新
                void OnClickChangeNum(int add)
                {
                    int num = 0;
                    if (add > 0)
                    {
                        // Wraps upward: 9 + 1 gives 0.
                        num = (_num + add) % 10;
                    }
                    else
                    {
                        // Adds 10 before the modulo so going down from 0 gives 9, not -1.
                        num = (_num + 10 + add) % 10;
                    }

                    this._onAmountChanged(num, _figure);
                }

                // 表示するか否か
                public void SetEnable(bool enable, bool onlyButtons = false)
                {
                    // With onlyButtons set, the digit text keeps its current visibility and only
                    // the buttons change.
                    if (!onlyButtons)
                    {
                        _numText.gameObject.SetActive(enable);
                    }
                    _upButtonRoot.SetActive(enable);
                    _downButtonRoot.SetActive(enable);
                }
            }

            private UIWorld_DPShop _shopUI;                     // 親
            private GameObject _root;                           // ルート
            private Text _title;                                // タイトルテキスト
            private Image _icon;                                // アイコン
            private RectTransform _iconRectTrans;               // アイコンのRectTransform
            private ButtonProxy _yesButton;                     // OKボタン
            private Text _buyMoney;                             // 購入額テキスト
            private Image _bgSingle;                            // シングルBG
            private Image _bgMulti;                             // マルチBG
            /// <summary>
            /// Quantity digits, ones first.
            /// </summary>
            private Figure[] _figures;                          // 表示ケタ
            private Product _product;                           // 商品情報
            private Text _possesionNumText;                     // 個数テキスト
            /// <summary>
            /// Holds the chosen quantity, not money. CoClickBuyDialogYes multiplies it by the price
            /// to get the DP to pay.
            /// </summary>
            private int _totalAmount = 1;                       // 購入額
            /// <summary>
            /// Upper bound for the quantity; above it the Yes button is disabled and digit changes
            /// are clamped.
            /// </summary>
            private int _numOfCanBuy;                           // 購入可能数
            private UIAnimator _uiAnimator;

            //-----------------------------------------------------------------
            public BuyDialog(UIWorld_DPShop shopUI, Transform rootTrans)
            {
                // Finds the dialog's parts once, at shop initialization. Figure i is paired with
                // the "Amount"+i text and the "Item"+i button holder.
                _shopUI = shopUI;

                _root = rootTrans.gameObject;

                _title = rootTrans.FindRecursive("Title").GetComponentInChildren<Text>();
                _icon = rootTrans.FindRecursive("Base/ItemIcon").GetComponent<Image>();
                _iconRectTrans = _icon.GetComponent<RectTransform>();
                _buyMoney = rootTrans.FindRecursive("InfoWin/Money").GetComponent<Text>();
                _possesionNumText = rootTrans.FindRecursive("InfoWin/Possesion").GetComponent<Text>();
                rootTrans.FindRecursive("InfoWin/Possesion/Title").GetComponent<Text>().text = LTX.Garden_Shop_PossesionTitle;
                rootTrans.FindRecursive("InfoWin/Possesion/Unit").GetComponent<Text>().text = LTX.Garden_Shop_PossesionUnit;
                rootTrans.FindRecursive("InfoWin/Money/Title").GetComponent<Text>().text = LTX.Garden_Shop_MoneyTitle;

                // ボタン(Yes)
                _yesButton = new ButtonProxy(rootTrans.FindRecursive("YesButton"), this.OnClickBuyDialogYes, null);
                _yesButton.SetText(LTX.Common_Buy);
                // ボタン(No)
                UIButton noButton = rootTrans.FindRecursive("NoButton").GetComponent<UIButton>();
                noButton.onClick.SetListener(OnClickBuyDialogNo);
                // テキスト
                noButton.GetComponentInChildren<Text>().text = LTX.Common_Cancel2;

                // 個数増減ケタ
                Transform amountWinTrans = rootTrans.FindRecursive("AmountWin");
                Transform figureTrans = rootTrans.FindRecursive("Figures");
                _figures = new Figure[FigureMax];
                for (int i = 0; i < _figures.Length; i++)
                {
                    Text amountText = amountWinTrans.Find("Amount" + i).GetComponent<Text>();
                    _figures[i] = new Figure(i, figureTrans.Find("Item" + i), amountText, OnAmountChangedWithCheck);
                }
                _bgSingle = amountWinTrans.Find("BGSingle").GetComponent<Image>();
                _bgMulti = amountWinTrans.Find("BGMulti").GetComponent<Image>();
                amountWinTrans.Find("BGSingle/UnitText").GetComponent<Text>().text = LTX.Garden_Shop_PossesionUnit;

                // ウィンドウアニメ
                _uiAnimator = rootTrans.GetComponentInChildren<UIAnimator>();
                _uiAnimator.Initialize();
            }

            // 購入ダイアログを開く
            public void Open(Product product, bool soleBuy, SpriteAtlasID atlasID)
            {
                // Shows the dialog for one product. It resets the quantity to 1, sets the one-of
                // or multi layout and the limit, and plays the open animation.
                _product = product;
                _root.SetActive(true);
                // Registered at dialog priority so the back key closes the dialog before the shop;
                // Close removes it.
                BackKeyObserver.AddHandler(OnPushBackKey, BackKeyObserver.Priority.SceneUIDialog);

                _title.text = product.name;
                _icon.sprite = SpriteManager.GetOrLoadAtlas(atlasID).GetSprite(product.iconName);
                _iconRectTrans.anchoredPosition = product.iconOffset;
                _icon.SetNativeSize();

                // Digits read 01, so the quantity starts at 1.
                for (int i = 0; i < FigureMax; i++)
                {
                    _figures[i].num = i == 0 ? 1 : 0;
                    _figures[i].UpdateNumText();
                }

                if (soleBuy)
                {
                    for (int i = 0; i < _figures.Length; i++)
                    {
                        // One-of mode hides every button and the tens text but leaves the ones
                        // text, so the dialog shows a fixed "1".
                        _figures[i].SetEnable(false, i == 0);
                    }
                    _bgSingle.enabled = true;
                    _bgMulti.enabled = false;
                    _numOfCanBuy = 1;

                    // One-of products are only listed when none are held, so the held count shown
                    // is 0.
                    _possesionNumText.text = "0";
                }
                else
                {
                    for (int i = 0; i < _figures.Length; i++)
                    {
                        _figures[i].SetEnable(true);
                    }
                    _bgSingle.enabled = false;
                    _bgMulti.enabled = true;
                    // The limit is how many the DP can pay for, capped by the room left under
                    // AppConst.ItemMaxNum. With 550 DP at price 100 that gives 5; if 97 are held
                    // and the cap is 99, the limit becomes min(2, 5) = 2.
                    _numOfCanBuy = (int)(GameData.current.dailyPoint / product.price);
                    int owningNum = GameData.current.inventory.GetItemNum((App.MasterEnum.Item)product.masterID);
                    _numOfCanBuy = Mathf.Min(AppConst.ItemMaxNum - owningNum, _numOfCanBuy);

                    Debug.LogFormat("_numOfCanBuy:{0}", _numOfCanBuy);

                    _possesionNumText.text = owningNum.ToString();
                }

                // Sets the quantity to 1 and enables Yes only if 1 is within the limit.
                UpdateBuyDPText(1);

                _uiAnimator.Open();
            }

            // 購入ダイアログを閉じる
            public void Close()
            {
                BackKeyObserver.RemoveHandler(OnPushBackKey);

                _product = null;
                _root.SetActive(false);
            }

            private bool OnPushBackKey()
            {
                Close();
                return true;
            }

            // (コールバック)ダイアログOKボタン
            void OnClickBuyDialogYes()
            {
                _shopUI.StartCoroutine(CoClickBuyDialogYes(), false);
            }

            /// <summary>
            /// Pays for _totalAmount units in order: adds them to the inventory, consumes price ×
            /// amount in DP, saves, and then closes. Close sets _product to null, so every use of
            /// it comes first. AfterBuy runs last, once the DP and inventory are updated.
            /// </summary>
            private System.Collections.IEnumerator CoClickBuyDialogYes()
            {
                SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(App.MasterEnum.SoundEffect.BuyItem);

                int payDP = _product.price * _totalAmount;

                Debug.LogFormat("Buy Amount:{0}, DP:{1}", _totalAmount, payDP);
                _product.AddToInventory(_totalAmount);
                GameData.current.ConsumeDP(payDP);

                // セーブ
                GameData.Save();

                Close();
                _shopUI.AfterBuy();

                yield return null;
            }

            // (コールバック)ダイアログキャンセルボタン
            void OnClickBuyDialogNo()
            {
                Close();
            }

            /// <summary>
            /// Digit buttons always go through the limit check.
            /// </summary>
            void OnAmountChangedWithCheck(int num, int figure)
            {
                OnAmountChanged(num, figure, true);
            }

            // 数字が変更された
            void OnAmountChanged(int num, int figure, bool withCheck)
            {
                // Applies the new digit and recomputes the total. If the total goes over the
                // limit, every digit is rewritten from tens to ones, without the check, to spell
                // out the limit. With a limit of 23 and digits 01, raising the tens digit to 5
                // gives 51, which is over the limit: tens becomes 23/10 % 10 = 2, then ones
                // becomes 23 % 10 = 3, giving 23.
                _figures[figure].num = num;
                int totalAmount = CalcAmount(_figures);

                if (withCheck && totalAmount > _numOfCanBuy)
                {
                    totalAmount = _numOfCanBuy;
                    for (int i = _figures.Length - 1; i >= 0; i--)
                    {
                        // For the ones digit the limit is taken as is; for the tens digit (i = 1)
                        // it is divided by 10 before the modulo.
                        num = (i == 0 ? _numOfCanBuy : _numOfCanBuy / (10 * i)) % 10;
                        this.OnAmountChanged(num, i, false);
                    }
                    // 最後に最大値に設定した時に金額テキスト更新される
                    return;
                }

                // Only the changed digit's text is refreshed; the other figures' texts are left as
                // they are.
                _figures[figure].UpdateNumText();
                UpdateBuyDPText(totalAmount);
            }

            // 購入額確認
            static int CalcAmount(Figure[] figures)
            {
                // Sums digit × place value: ones 3 and tens 4 give 43.
                int digit = 1;
                int totalAmount = 0;
                for (int i = 0; i < figures.Length; i++)
                {
                    totalAmount += figures[i].num * digit;
                    digit *= 10;
                }
                return totalAmount;
            }

            // 金額テキストの更新
            void UpdateBuyDPText(int totalAmount)
            {
                // Stores the quantity that CoClickBuyDialogYes pays for and shows price ×
                // quantity.
                _totalAmount = totalAmount;

                _buyMoney.text = Utility.MoneyFormatString(_product.price * _totalAmount);
                // Yes is disabled for a quantity of 0, which the digits can reach as 00 since 0
                // passes the limit check, and for any quantity above the limit.
                bool canBuy = !(_totalAmount > _numOfCanBuy || _totalAmount == 0);
                _yesButton._button.interactable = canBuy;
            }
        }
	}
}
