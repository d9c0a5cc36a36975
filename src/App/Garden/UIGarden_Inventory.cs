/*
 * Runs the garden's item inventory window. It groups held items into four tabs, pages them through
 * an infinite scroll, shows help or treasure bonuses for the selected item, and starts its use.
 * OnInitialize binds the UI once. Each OnOpen rebuilds the product lists from the current
 * inventory, then selects the tab and page named by the static startParam, which OnClose clears.
 * Selection is an index into the current tab's list and is reset whenever that list changes. Using
 * an item goes through the nested amount dialog, which fills the target layer's startParam and
 * then switches to that layer.
 */
namespace App.Garden
{
    using App.MasterData;
    using App.MasterEnum;
    using Cute.Utility;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;

    /// <summary>
    /// A UI layer driven by the base class through OnInitialize, OnOpen, OnClose and the back-key
    /// hook. Between OnOpen and OnClose, the fields below describe the tab and page being shown.
    /// </summary>
    internal class UIGarden_Inventory : UILayer
    {
        private Text _pageIndexText;
        private UIButton _leftArrowButton;
        private UIButton _rightArrowButton;
        private ButtonProxy _useButton;
        private UseDialog _useDialog;
        private Toggle[] _tabToggles;
        private GameObject[] _tabNewMarks;
        /// <summary>
        /// Zero-based page currently in view. It is written only by the scroll's onViewItemChange
        /// listener, so the arrow buttons read the page the scroll actually reports.
        /// </summary>
        private int _pageIndex;
        /// <summary>
        /// Page count for the current tab, equal to ceil(products / _uiItemNumInPage). It is 0 when
        /// the tab is empty.
        /// </summary>
        private int _pageNum;
        private TabKind _tabKind;
        /// <summary>
        /// The entry of _productsArray for the current tab. _selectedItem and the scroll's
        /// page-to-product mapping both index into this array.
        /// </summary>
        private Product[] _currentTabProducts;
        /// <summary>
        /// One product array per TabKind, in TabKind order. The Important slot holds contract items
        /// followed by treasures.
        /// </summary>
        private Product[][] _productsArray;
        private InfiniteScroll _scroll;
        /// <summary>
        /// Page size, taken in OnInitialize from the child count of the scroll item template.
        /// </summary>
        private int _uiItemNumInPage;
        /// <summary>
        /// Absolute index of the selected product in _currentTabProducts, or -1 when nothing is
        /// selected.
        /// </summary>
        private int _selectedItem = -1;
        /// <summary>
        /// Count of items still carrying a new mark in each tab. The tab's badge is hidden once its
        /// count drops to zero.
        /// </summary>
        private int[] _newItemNumInPages = new int[(int)TabKind.MaxNum];
        /// <summary>
        /// Shared by whoever opens this layer: they set tabKind and masterID before opening.
        /// OnClose sets it to null, and OnOpen then falls back to a fresh instance, which is the
        /// Food tab (enum value 0) with no target item.
        /// </summary>
        public static StartParam startParam = new StartParam();
        /// <summary>
        /// Set when a contract item is placed, so GardenCtrl is told only once, at close, no matter
        /// how many items were placed.
        /// </summary>
        private bool _needUpdatePutContractItem;
        private GameObject _foodLimitInfoRoot;
        private UIItemFoodLimit[] _uiItemFoodLimits;
        /// <summary>
        /// Button root for the treasure detail popup. It is shown only after a treasure whose race
        /// record resolves has been selected.
        /// </summary>
        private GameObject _treasureInfoRoot;
        /// <summary>
        /// Orders products by ascending shopOrder through subtraction; for example, 3 vs 5 gives
        /// -2, so the first comes before the second. List.Sort is not stable, so items with equal
        /// shopOrder may lose their earlier ID order.
        /// </summary>
        private static int ProductSortComp(Product a, Product b)
        {
            return (a.shopOrder - b.shopOrder);
        }

        /// <summary>
        /// A food item passes when the debug override is on, when it has no food limit level (0),
        /// or when that level still has uses left today in foodConsumeData.
        /// </summary>
        private static bool isUsableFoodItem(MasterData.Item mstItem)
        {
            if (DebugMenu.foodLimitIgnore)
            {
                return true;
            }
            return ((mstItem.foodLimitLv == 0) || (GameData.current.foodConsumeData.GetUsableNum(mstItem.foodLimitLv) > 0));
        }

        private void SetUseButtonColor(bool canUse)
        {
            this._useButton.SetColor(canUse);
        }

        /// <summary>
        /// Routes every help text and refusal reason through the shared info message window with
        /// the Nav01 speaker.
        /// </summary>
        private void SetInfoMessage(string msg)
        {
            SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, msg, InfoMessageSpeeker.Nav01);
        }

        public override bool CanChangeToDefault()
        {
            return true;
        }

        /// <summary>
        /// The back key behaves like the close button. It returns true after switching back to the
        /// default layer.
        /// </summary>
        public override bool OnPushBackKey()
        {
            this.OnClickClose();
            return true;
        }

        private void UpdateFoodLimitInfo()
        {
        }

        /// <summary>
        /// Looks up every child by fixed path under "Mover". A missing name makes Find return null
        /// and the following GetComponent call throw, so the prefab layout must match these names.
        /// </summary>
        protected override void OnInitialize(GameObject root)
        {
            Transform moverTrans = this._rootTrans.Find("Mover");
            Transform winTrans = moverTrans.Find("Win");
            this._pageIndexText = winTrans.Find("PageIndex").GetComponent<Text>();
            this._scroll = winTrans.GetComponentInChildren<ScrollRect>().GetComponentInChildren<InfiniteScroll>();
            // The scroll calls OnUpdateScrollItem with a page number each time a page needs
            // filling.
            this._scroll.Initialize(new UnityAction<int, GameObject>(this.OnUpdateScrollItem));
            // Keeps the page label and the arrows in step with the scroll. For example, page 0 of
            // 3 shows "1/3", hides the left arrow and shows the right one. An empty tab (_pageNum
            // 0) shows "1/1" through Mathf.Max, and both arrows are hidden.
            this._scroll.onViewItemChange.AddListener(itemNo =>
            {
                this._pageIndex = itemNo;
                this._pageIndexText.text = $"{this._pageIndex + 1}/{Mathf.Max(1, this._pageNum)}";
                this._leftArrowButton.gameObject.SetActive(this._pageIndex > 0);
                this._rightArrowButton.gameObject.SetActive(this._pageIndex < (this._pageNum - 1));
            });
            // Page size equals the number of item slots in the template, counting inactive ones
            // because of includeInactive true.
            this._uiItemNumInPage = this._scroll.GetComponentInChildren<UIScrollItemsRoot>(true).transform.childCount;
            // Tab labels in TabKind order. Children named Tab0 to Tab3 receive the labels at the
            // same index.
            string[] strArray = new string[] { LTX.Garden_Item_Tab1, LTX.Garden_Item_Tab2, LTX.Garden_Item_Tab3, LTX.Garden_Item_Tab4 };
            Transform tabsRoot = moverTrans.Find("Tabs");
            // Both arrays are sized by the child count, but only children found as "Tab"+i are
            // filled. OnOpen indexes _tabNewMarks for all four TabKind values, so the four tab
            // children must be present.
            this._tabNewMarks = new GameObject[tabsRoot.childCount];
            this._tabToggles = new Toggle[tabsRoot.childCount];
            for (int i = 0; i < tabsRoot.childCount; i++)
            {
                Transform tabTrans = tabsRoot.Find("Tab" + i);
                if (tabTrans != null)
                {
                    // Copied into a per-iteration local so each toggle's closure keeps its own tab
                    // rather than the loop variable.
                    TabKind tabKind = (TabKind)i;
                    tabTrans.GetComponentInChildren<Text>().text = strArray[i];
                    Toggle toggle = tabTrans.GetComponent<Toggle>();
                    toggle.onValueChanged.AddListener(isOn =>
                    {
                        // Only the toggle that turns on reacts. The decide sound is skipped until
                        // doneOpen, so the toggle set programmatically during OnOpen plays no
                        // sound.
                        if (isOn)
                        {
                            if (this.doneOpen)
                            {
                                SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.Decide);
                            }
                            this.OnClickTab(tabKind);
                        }
                    });
                    this._tabNewMarks[i] = tabTrans.Find("NewMark").gameObject;
                    this._tabToggles[i] = toggle;
                }
            }
            // The use dialog is created and hidden here, so Close runs before any Open.
            this._useDialog = new UseDialog();
            this._useDialog.Initialize(this, moverTrans.Find("UseDialog"));
            this._useDialog.Close();
            this._leftArrowButton = moverTrans.Find("LeftArrow").GetComponent<UIButton>();
            this._leftArrowButton.onClick.SetListener(new UnityAction(this.OnClickLeftArrow));
            this._rightArrowButton = moverTrans.Find("RightArrow").GetComponent<UIButton>();
            this._rightArrowButton.onClick.SetListener(new UnityAction(this.OnClickRightArrow));
            moverTrans.Find("CloseButton").GetComponent<UIButton>().onClick.SetListener(new UnityAction(this.OnClickClose));
            // The "BuyButton" object serves as the use button. It starts greyed, and it is hidden
            // until an item is selected.
            this._useButton = new ButtonProxy(moverTrans.Find("BuyButton"), new UnityAction(this.OnClickUse), null);
            this.SetUseButtonColor(false);
            Transform treasureTrans = moverTrans.Find("Treasure");
            this._treasureInfoRoot = treasureTrans.gameObject;
            treasureTrans.Find("Label").GetComponent<Text>().text = LTX.Garden_Inventory_TreasureLabel;
            // The proxy is not kept; it only wires the treasure base click to OnClickTreasureInfo.
            new ButtonProxy(treasureTrans.Find("Base"), new UnityAction(this.OnClickTreasureInfo), null);
        }

        /// <summary>
        /// Rebuilds all tab lists from the live inventory. Only entries with num &gt; 0 are kept,
        /// and they are sorted by ID. Each is wrapped in a Product subclass chosen by its master
        /// category, and new-marked entries are counted per tab. Categories other than the five
        /// handled here are dropped.
        /// </summary>
        private void InitializeProducts()
        {
            for (int i = 0; i < (int)TabKind.MaxNum; i++)
            {
                // Counts are reset first because the layer object is reused across openings.
                this._newItemNumInPages[i] = 0;
            }
            Inventory inventory = GameData.current.inventory;
            Inventory.Item[] itemArray = ((from x in inventory._itemDict.Values
                where x.num > 0
                orderby x.ID
                select x)).ToArray<Inventory.Item>();
            List<ProductItem> foodList = new List<ProductItem>();
            List<ProductItem> abilityList = new List<ProductItem>();
            List<ProductItem> specialList = new List<ProductItem>();
            List<ProductItem> contractList = new List<ProductItem>();
            List<ProductItem> treasureList = new List<ProductItem>();
            for (int j = 0; j < itemArray.Length; j++)
            {
                Inventory.Item item = itemArray[j];
                // The master record decides both the wrapper class and the tab.
                MasterData.Item mstItem = MasterData.Item.Select(item.ID);
                switch (mstItem.category)
                {
                    case MasterEnum.ItemCategory.ItemCategory_Food:
                        foodList.Add(new ProductItem(item, mstItem));
                        if (item.newMark)
                        {
                            this._newItemNumInPages[(int)TabKind.Food]++;
                        }
                        break;

                    case MasterEnum.ItemCategory.ItemCategory_Ability:
                        abilityList.Add(new ProductItemAbility(item, mstItem));
                        if (item.newMark)
                        {
                            this._newItemNumInPages[(int)TabKind.Ability]++;
                        }
                        break;

                    case MasterEnum.ItemCategory.ItemCategory_Special:
                        specialList.Add(new ProductItemSpecial(item, mstItem));
                        if (item.newMark)
                        {
                            this._newItemNumInPages[(int)TabKind.Special]++;
                        }
                        break;

                    // Contract and treasure items share the Important tab, so both add to its
                    // new-mark count.
                    case MasterEnum.ItemCategory.ItemCategory_Contract:
                        contractList.Add(new ProductItemContract(item, mstItem));
                        if (item.newMark)
                        {
                            this._newItemNumInPages[(int)TabKind.Important]++;
                        }
                        break;

                    case MasterEnum.ItemCategory.ItemCategory_Treasure:
                        treasureList.Add(new ProductItemTreasure(item, mstItem));
                        if (item.newMark)
                        {
                            this._newItemNumInPages[(int)TabKind.Important]++;
                        }
                        break;
                }
            }
            // Food and contract lists keep the ID order from the query. Ability, special and
            // treasure lists are re-sorted by shopOrder.
            abilityList.Sort(new Comparison<ProductItem>(UIGarden_Inventory.ProductSortComp));
            specialList.Sort(new Comparison<ProductItem>(UIGarden_Inventory.ProductSortComp));
            treasureList.Sort(new Comparison<ProductItem>(UIGarden_Inventory.ProductSortComp));
            // Treasures are appended after contract items, so within the Important tab all
            // contract items come first.
            contractList.AddRange(treasureList);
            // Array positions must match TabKind values, because ChangeTab indexes this array with
            // the tab enum.
            this._productsArray = new Product[][] { foodList.ToArray(), abilityList.ToArray(), specialList.ToArray(), contractList.ToArray() };
        }

        /// <summary>
        /// Order matters here: products must exist before the badges are set from their counts, and
        /// before ChangeTab reads _productsArray.
        /// </summary>
        protected override void OnOpen()
        {
            if (startParam == null)
            {
                startParam = new StartParam();
            }
            SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.Garden_Item_WinTitle);
            this.InitializeProducts();
            this._needUpdatePutContractItem = false;
            // Each tab badge is shown when that tab has at least one new-marked item.
            for (int i = 0; i < this._newItemNumInPages.Length; i++)
            {
                this._tabNewMarks[i].SetActive(this._newItemNumInPages[i] > 0);
            }
            TabKind tabKind = startParam.tabKind;
            // Turning the toggle on can fire OnClickTab, which switches to this tab at page 0. The
            // ChangeTab call after it then moves to the page holding startParam.masterID.
            this._tabToggles[(int)tabKind].isOn = true;
            this.ChangeTab(tabKind, startParam.masterID);
        }

        /// <summary>
        /// Tells the scene about placed contract items, then drops the product lists and the start
        /// parameters so the next opening starts from fresh data.
        /// </summary>
        protected override void OnClose()
        {
            if (this._needUpdatePutContractItem)
            {
                base.GetParentScene<GardenCtrl>().UpdatePutContractItem();
            }
            this._productsArray = null;
            startParam = null;
        }

        /// <summary>
        /// Fills one scroll page. scrollItemIndex is the page number and the first product shown is
        /// page × page size; with 8 slots per page, page 2 starts at product 16. Slots past the end
        /// of the list are hidden, so the last page may be partly empty.
        /// </summary>
        private void OnUpdateScrollItem(int scrollItemIndex, GameObject scrollItemRoot)
        {
            SpriteAtlas iconsB = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB);
            SpriteAtlas iconsP = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsP);
            int productIndex = scrollItemIndex * this._uiItemNumInPage;
            UIScrollItemsRoot itemsRoot = scrollItemRoot.GetComponentInChildren<UIScrollItemsRoot>();
            for (int i = 0; i < itemsRoot.uiItems.Length; i++)
            {
                UIInventoryItem uiItem = itemsRoot.uiItems[i] as UIInventoryItem;
                if (productIndex < this._currentTabProducts.Length)
                {
                    uiItem._root.SetActive(true);
                    Product product = this._currentTabProducts[productIndex];
                    // Contract items report false here and take their icon from the P atlas; all
                    // other products use the B atlas.
                    SpriteAtlas atlas = product.useSpriteAtlasIconB ? iconsB : iconsP;
                    uiItem._icon.sprite = atlas.GetSprite(product.iconName);
                    uiItem._icon.SetNativeSize();
                    uiItem._iconRectTrans.anchoredPosition = AppConst.ItemIconOffset;
                    uiItem._newMarkRoot.SetActive(product.newMark);
                    // The count is shown with an "x" prefix, for example "x12".
                    uiItem._num.text = "x" + product.num;
                    uiItem.SetColor(Color.white);
                    // The cursor is restored when the selected product scrolls back into view.
                    uiItem._cursor.enabled = this._selectedItem == productIndex;
                    uiItem._button.onClick.AddListener(delegate {
                        this.SetSelectedItem(uiItem);
                    });
                    productIndex++;
                }
                else
                {
                    uiItem._root.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Switches the visible list. The selection is cleared before the page count changes, so
        /// the old cursor is turned off using the old index. The page count is ceil(n / page size);
        /// 17 products at 8 per page give ceil(2.125) = 3.
        /// </summary>
        private void ChangeTab(TabKind tabKind, int specificMasterID = 0)
        {
            this._tabKind = tabKind;
            // The Important tab places items instead of consuming them, so its button reads "Set".
            if (tabKind == TabKind.Important)
            {
                this._useButton.SetText(LTX.Garden_Item_Set);
            }
            else
            {
                this._useButton.SetText(LTX.Common_Use);
            }
            this._currentTabProducts = this._productsArray[(int) tabKind];
            this.SetSelectedItem(null);
            this._pageNum = Mathf.CeilToInt(((float) this._currentTabProducts.Length) / ((float) this._uiItemNumInPage));
            this._scroll.SetMaxScrollItem(this._pageNum);
            // A masterID of 0 means no target item, so the first page is shown.
            if (specificMasterID == 0)
            {
                this._scroll.SetViewItemIndex(0);
            }
            else
            {
                // Finds the first product with the requested ID and opens its page as floor(i /
                // page size); index 9 at 8 per page gives page 1. If no product matches, page 0 is
                // shown.
                int viewItemIndex = 0;
                for (int i = 0; i < this._currentTabProducts.Length; i++)
                {
                    if (this._currentTabProducts[i].masterID == specificMasterID)
                    {
                        viewItemIndex = Mathf.FloorToInt(((float) i) / ((float) this._uiItemNumInPage));
                        break;
                    }
                }
                this._scroll.SetViewItemIndex(viewItemIndex);
            }
            // Any help text from the previous tab is cleared.
            SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Hide();
        }

        /// <summary>
        /// Clears the selection, which also greys and hides the use button.
        /// </summary>
        private void AfterBuy()
        {
            this.SetSelectedItem(null);
        }

        /// <summary>
        /// Clicking the tab already shown does nothing, so its page and selection stay as they are.
        /// </summary>
        private void OnClickTab(TabKind tabKind)
        {
            if (this._tabKind != tabKind)
            {
                this.ChangeTab(tabKind, 0);
            }
        }

        /// <summary>
        /// Moves the selection cursor and updates the use button, the info message and the treasure
        /// button. The old cursor is cleared through the scroll first. A null argument means
        /// "select nothing".
        /// </summary>
        private void SetSelectedItem(UIInventoryItem uiItem)
        {
            if (this._selectedItem >= 0)
            {
                this._scroll.PerformItemInPages<UIInventoryItem>(this._selectedItem, a => a._cursor.enabled = false);
            }
            if (uiItem != null)
            {
                // When the index is out of range, the error is logged and _selectedItem keeps its
                // old value, although its cursor has already been turned off above.
                if ((uiItem.itemIndex < 0) || (uiItem.itemIndex >= this._currentTabProducts.Length))
                {
                    Debug.LogErrorFormat("Unexpected itemIndex:{0}, productsNum:{1}", new object[] { uiItem.itemIndex, this._currentTabProducts.Length });
                }
                else
                {
                    this._selectedItem = uiItem.itemIndex;
                    Product product = this._currentTabProducts[this._selectedItem];
                    // Treasures cannot be used, so the use button is hidden for them and shown for
                    // every other product.
                    bool isTreasure = product is ProductItemTreasure;
                    this._useButton.SetActive(!isTreasure);
                    // The first selection consumes the new mark: the flag is cleared, the slot
                    // badge is hidden, and the tab count drops. The tab badge goes off when the
                    // count reaches zero.
                    if (product.newMark)
                    {
                        product.newMark = false;
                        this._scroll.PerformItemInPages<UIInventoryItem>(this._selectedItem, a => a._newMarkRoot.SetActive(false));
                        this._newItemNumInPages[(int) this._tabKind]--;
                        if (this._newItemNumInPages[(int) this._tabKind] <= 0)
                        {
                            this._tabNewMarks[(int) this._tabKind].SetActive(false);
                        }
                    }
                    // For a treasure, the race is derived from the item ID. Help text is shown
                    // only when that race record exists with a non-zero id, followed by the stat
                    // bonuses in a green rich-text colour tag.
                    if (isTreasure)
                    {
                        MasterEnum.DragonRace race = MasterData.Item.ConvertToRaceID((MasterEnum.Item)product.masterID);
                        MasterData.DragonRace mstRace = MasterData.DragonRace.Select(race);
                        if ((mstRace != null) && (mstRace.id != 0))
                        {
                            StringBuilder builder = new StringBuilder();
                            builder.AppendLine(product.helpMsg);
                            builder.Append("<color=#32CD32FF>");
                            // Returns one bonus value per status for the held count. The loop
                            // below reads six of them in the order of AppConst.StatusLabelArray.
                            int[] numArray = Utility.MakeTreasureBonusStatusValues(mstRace, product.num);
                            bool flag2 = true;
                            int num = 0;
                            // Lists the non-zero bonuses separated by spaces and breaks the line
                            // before the fourth. With four bonuses A+5, B+3, C+2 and D+1, the text
                            // is "A+5 B+3 C+2 ", a line break, then "D+1". flag2 only suppresses
                            // the space before the first entry.
                            for (int i = 0; i < 6; i++)
                            {
                                if (numArray[i] != 0)
                                {
                                    if (!flag2)
                                    {
                                        builder.Append(" ");
                                    }
                                    if (num == 3)
                                    {
                                        builder.AppendLine();
                                    }
                                    flag2 = false;
                                    builder.AppendFormat("{0}+{1}", AppConst.StatusLabelArray[i], numArray[i]);
                                    num++;
                                }
                            }
                            builder.Append("</color>");
                            this.SetInfoMessage(builder.ToString());
                            this._treasureInfoRoot.SetActive(true);
                        }
                    }
                    else
                    {
                        this.SetInfoMessage(product.helpMsg);
                    }
                    // The new cursor is shown after the info text, and the button colour follows
                    // canUse for the chosen product.
                    this._scroll.PerformItemInPages<UIInventoryItem>(this._selectedItem, a => a._cursor.enabled = true);
                    this.SetUseButtonColor(product.canUse);
                }
            }
            else
            {
                this._selectedItem = -1;
                this.SetUseButtonColor(false);
                this._useButton.SetActive(false);
                this._treasureInfoRoot.SetActive(false);
            }
        }

        /// <summary>
        /// Does nothing with no selection. When the product can't be used, its reason is shown if
        /// it is not empty. Contract items are placed at once and saved. Every other product opens
        /// the amount dialog with an optional usage cap.
        /// </summary>
        private void OnClickUse()
        {
            if (this._selectedItem >= 0)
            {
                // Valid because every tab change clears the selection, so the index always refers
                // to the list now shown.
                Product product = this._currentTabProducts[this._selectedItem];
                if (!product.canUse)
                {
                    string cannotUseReason = product.GetCannotUseReason();
                    if (!string.IsNullOrEmpty(cannotUseReason))
                    {
                        this.SetInfoMessage(cannotUseReason);
                    }
                }
                else if (product is ProductItemContract)
                {
                    // The placement is saved immediately, but the garden scene is refreshed only
                    // in OnClose.
                    GameData.current.inventory.PutContractItem((MasterEnum.Item)product.masterID);
                    GameData.Save();
                    this.SetInfoMessage(LTX.Garden_Item_ReportSet);
                    this._needUpdatePutContractItem = true;
                    SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.ItemEquip);
                }
                else
                {
                    // The cap passed to the dialog; 0 means no extra cap beyond the held count.
                    int useFoodLimitLv = 0;
                    if (this._tabKind == TabKind.Food)
                    {
                        // Every Food tab entry is built as a plain ProductItem in
                        // InitializeProducts, so this cast holds.
                        ProductItem item = product as ProductItem;
                        if (item._mstItem.foodLimitLv > 0)
                        {
                            // A food-limited item is capped by the uses left for its limit level.
                            useFoodLimitLv = GameData.current.foodConsumeData.GetUsableNum(item._mstItem.foodLimitLv);
                        }
                        else if (item._mstItem.turnAdd > 0)
                        {
                            // A turn-adding item is capped by how many uses reach the maximum
                            // contract period. With a maximum of 30, a current value of 24 and
                            // turnAdd 4, the cap is ceil(6 / 4) = 2.
                            int turnsToMax = Mathf.Max(0, AppConst.MaxContractPeriod - GameData.current.currentDragon.contractPeriod);
                            useFoodLimitLv = Mathf.CeilToInt(((float) turnsToMax) / ((float) item._mstItem.turnAdd));
                        }
                    }
                    this._useDialog.Open(product, useFoodLimitLv, product.useSpriteAtlasIconB ? SpriteAtlasID.IconsB : SpriteAtlasID.IconsP);
                }
            }
        }

        private void OnClickClose()
        {
            // Leaving always goes through the "Default" layer, which then runs OnClose.
            this.ChangeUI("Default", false);
        }

        private void OnClickLeftArrow()
        {
            // Only asks the scroll to move; _pageIndex changes when the scroll reports the new
            // view through its listener.
            if (this._pageIndex > 0)
            {
                this._scroll.SetViewItemIndex(this._pageIndex - 1);
            }
        }

        private void OnClickRightArrow()
        {
            // The same bound as the right arrow's visibility, so a stray click on the last page
            // does nothing.
            if (this._pageIndex < (this._pageNum - 1))
            {
                this._scroll.SetViewItemIndex(this._pageIndex + 1);
            }
        }

        /// <summary>
        /// Opens a popup describing the selected treasure's effects at the held count. Non-treasure
        /// selections and races that don't resolve show nothing.
        /// </summary>
        private void OnClickTreasureInfo()
        {
            if (this._selectedItem >= 0)
            {
                ProductItemTreasure treasure = this._currentTabProducts[this._selectedItem] as ProductItemTreasure;
                if (treasure != null)
                {
                    MasterEnum.DragonRace race = MasterData.Item.ConvertToRaceID((MasterEnum.Item)treasure.masterID);
                    MasterData.DragonRace mstRace = MasterData.DragonRace.Select(race);
                    if ((mstRace != null) && (mstRace.id != 0))
                    {
                        // The effect record is looked up by the number of treasures held.
                        MasterData.TreasureEffect effect = MasterData.TreasureEffect.Select(treasure.num);
                        StringBuilder builder = new StringBuilder();
                        for (int i = 0; i < 6; i++)
                        {
                            // Only statuses the race favours at Favored or above are listed.
                            // The loop index i is used both as the StatusElement value and as the
                            // index into statusEffects.
                            if ((mstRace.GetFavoredLevel((StatusElement) i) >= (int)FavoredStatusLevel.Favored) && (effect.statusEffects[i] != 0))
                            {
                                // statusEffects holds a StatusEffect record id per status. The
                                // text for each status is built from that record's power.
                                MasterData.StatusEffect statusEffect = MasterData.StatusEffect.Select(effect.statusEffects[i]);
                                switch (((StatusElement) i))
                                {
                                    case StatusElement.HP:
                                        // For HP, the value shown is 100 minus power, so a power
                                        // of 80 displays 20.
                                        builder.AppendLine(string.Format(LTX.Garden_Inventory_TreasureEffect1, 100 - statusEffect.power));
                                        break;

                                    case StatusElement.POW:
                                        builder.AppendLine(string.Format(LTX.Garden_Inventory_TreasureEffect2, statusEffect.power));
                                        break;

                                    case StatusElement.HIT:
                                        // For HIT, the value shown is the base maximum multi-hit
                                        // count plus power.
                                        builder.AppendLine(string.Format(LTX.Garden_Inventory_TreasureEffect3, VarietyParam.instance.MultiBeatHitCountMax + statusEffect.power));
                                        break;

                                    case StatusElement.DEF:
                                        builder.AppendLine(string.Format(LTX.Garden_Inventory_TreasureEffect4, statusEffect.power));
                                        break;

                                    case StatusElement.AVO:
                                        builder.AppendLine(string.Format(LTX.Garden_Inventory_TreasureEffect5, statusEffect.power));
                                        break;

                                    case StatusElement.SPD:
                                        builder.AppendLine(string.Format(LTX.Garden_Inventory_TreasureEffect6, statusEffect.power));
                                        break;
                                }
                            }
                        }
                        if ((builder.Length == 0) && (effect.nextLevelRecord != null))
                        {
                            // With no favoured effect to show, this shows the count to the next
                            // level when one exists.
                            int num2 = effect.nextLevelRecord.num - treasure.num;
                            builder.AppendLine(string.Format(LTX.Garden_Inventory_TreasureNoEffect, num2));
                        }
                        else if (effect.nextLevelRecord != null)
                        {
                            // The distance to the next level is the next record's count minus the
                            // held count; holding 3 with the next level at 5 shows 2.
                            int num3 = effect.nextLevelRecord.num - treasure.num;
                            builder.AppendLine(string.Format(LTX.Garden_Inventory_TreasureToNextLevel, num3));
                        }
                        // When no effect applies and there is no next level, the popup opens with
                        // empty text.
                        DialogWindow.OpenYes(builder.ToString(), null);
                    }
                }
            }
        }

        /// <summary>
        /// The common view over one inventory entry, used by the list, the selection and the
        /// dialog. canUse decides the button colour, and GetCannotUseReason gives the text shown
        /// when use is refused.
        /// </summary>
        private abstract class Product
        {
            protected Product()
            {
            }

            public abstract string GetCannotUseReason();
            public virtual bool displayUseButton
            {
                get
                {
                    return true;
                }
            }

            public abstract string helpMsg { get; }

            public abstract string iconName { get; }

            public abstract int masterID { get; }

            public abstract string name { get; }

            public abstract int num { get; set; }

            public abstract bool newMark { get; set; }

            public abstract bool canUse { get; }

            public abstract int shopOrder { get; }

            public virtual bool useSpriteAtlasIconB
            {
                get
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Wraps an inventory entry together with its master item. num and newMark read and write
        /// the inventory entry, and the rest comes from master data.
        /// </summary>
        private class ProductItem : UIGarden_Inventory.Product
        {
            protected Inventory.Item _inventoryItem;
            public App.MasterData.Item _mstItem;
            public ProductItem(Inventory.Item inventoryItem, App.MasterData.Item mstItem)
            {
                this._inventoryItem = inventoryItem;
                this._mstItem = mstItem;
            }

            /// <summary>
            /// Items without a turn bonus always pass. Otherwise ceil(turnsToMax / turnAdd) is
            /// positive exactly when the contract period is below its maximum, so an item at 30 of
            /// 30 is refused.
            /// </summary>
            private bool IsUsableTurnAddItem()
            {
                if (this._mstItem.turnAdd <= 0)
                {
                    return true;
                }
                int turnsToMax = Mathf.Max(0, AppConst.MaxContractPeriod - GameData.current.currentDragon.contractPeriod);
                return ((Mathf.CeilToInt(((float) turnsToMax) / ((float) this._mstItem.turnAdd)) > 0) ? true : false);
            }

            public override string helpMsg
            {
                get
                {
                    return this._mstItem.help;
                }
            }

            public override string iconName
            {
                get
                {
                    return this._mstItem.iconName;
                }
            }

            public override int masterID
            {
                get
                {
                    return (int)this._mstItem.id;
                }
            }

            public override string name
            {
                get
                {
                    return this._mstItem.name;
                }
            }

            public override int num
            {
                get
                {
                    return this._inventoryItem.num;
                }
                set
                {
                    this._inventoryItem.num = value;
                }
            }

            public override bool newMark
            {
                get
                {
                    return this._inventoryItem.newMark;
                }
                set
                {
                    this._inventoryItem.newMark = value;
                }
            }

            /// <summary>
            /// These checks run in the same order as GetCannotUseReason. Any new condition needs a
            /// matching message there, or the refusal shows the wrong text or none at all.
            /// </summary>
            public override bool canUse
            {
                get
                {
                    if (this.num <= 0)
                    {
                        return false;
                    }
                    // Nothing can be used while an adventure is running.
                    if (GameData.current.advData.goingOn)
                    {
                        return false;
                    }
                    // Adventure-only food is refused here because it is used during an adventure
                    // instead.
                    if (this._mstItem.subCategory == MasterEnum.ItemSubCategory.ADVFood)
                    {
                        return false;
                    }
                    if (!UIGarden_Inventory.isUsableFoodItem(this._mstItem))
                    {
                        return false;
                    }
                    if (!this.IsUsableTurnAddItem())
                    {
                        return false;
                    }
                    return true;
                }
            }

            public override int shopOrder
            {
                get
                {
                    return this._mstItem.shopOrder;
                }
            }

            /// <summary>
            /// Returns the message for the first failing check in canUse order, or an empty string
            /// when all checks pass, in which case OnClickUse shows nothing.
            /// </summary>
            public override string GetCannotUseReason()
            {
                if (this.num == 0)
                {
                    return LTX.Garden_Item_CannotUseReason_UsedAll;
                }
                if (GameData.current.advData.goingOn)
                {
                    return LTX.Garden_Item_CannotUseReason_NowADV;
                }
                if (this._mstItem.subCategory == MasterEnum.ItemSubCategory.ADVFood)
                {
                    return LTX.Garden_Item_CannotUseReason_UseADV;
                }
                if (!UIGarden_Inventory.isUsableFoodItem(this._mstItem))
                {
                    return LTX.Garden_Inventory_FoodLimitCantUse;
                }
                if (!this.IsUsableTurnAddItem())
                {
                    return LTX.Garden_Inventory_TurnAddCantUse;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// An ability item whose ability record is derived from the item ID.
        /// </summary>
        private class ProductItemAbility : UIGarden_Inventory.ProductItem
        {
            private App.MasterData.Ability _mstAbility;
            public ProductItemAbility(Inventory.Item inventoryItem, App.MasterData.Item mstItem) : base(inventoryItem, mstItem)
            {
            }
            /// <summary>
            /// Looked up lazily as item ID minus the ability category's idStart; with idStart 1000,
            /// item 1003 maps to ability 3. The result is cached, and a null result is looked up
            /// again on the next read.
            /// </summary>
            public App.MasterData.Ability mstAbility
            {
                get
                {
                    if (this._mstAbility == null)
                    {
                        int id = (int)this._inventoryItem.ID - App.MasterData.ItemCategory.Select(MasterEnum.ItemCategory.ItemCategory_Ability).idStart;
                        this._mstAbility = App.MasterData.Ability.Select((App.MasterEnum.Ability)id);
                    }
                    return this._mstAbility;
                }
            }
        }

        private class ProductItemSpecial : UIGarden_Inventory.ProductItem
        {
            private App.MasterData.Special _mstSpecial;
            public ProductItemSpecial(Inventory.Item inventoryItem, App.MasterData.Item mstItem) : base(inventoryItem, mstItem)
            {
            }
            /// <summary>
            /// Derived the same way as the ability: item ID minus the special category's idStart,
            /// cached after a non-null lookup.
            /// </summary>
            public App.MasterData.Special mstSpecial
            {
                get
                {
                    if (this._mstSpecial == null)
                    {
                        int id = (int)this._inventoryItem.ID - App.MasterData.ItemCategory.Select(MasterEnum.ItemCategory.ItemCategory_Special).idStart;
                        this._mstSpecial = App.MasterData.Special.Select((App.MasterEnum.Special)id);
                    }
                    return this._mstSpecial;
                }
            }
        }

        private class ProductItemContract : UIGarden_Inventory.ProductItem
        {
            public ProductItemContract(Inventory.Item inventoryItem, App.MasterData.Item mstItem) : base(inventoryItem, mstItem)
            {
            }

            /// <summary>
            /// Placeable while held and not yet placed; OnClickUse places it directly instead of
            /// opening the dialog.
            /// </summary>
            public override bool canUse
            {
                get
                {
                    return this.num > 0 && !GameData.current.inventory.IsPutContractItem((MasterEnum.Item)this.masterID);
                }
            }

            public override bool useSpriteAtlasIconB
            {
                get
                {
                    return false;
                }
            }

            /// <summary>
            /// A fixed message, whatever the reason canUse returned false.
            /// </summary>
            public override string GetCannotUseReason()
            {
                return LTX.Garden_Item_CannotUseReason_AlreadySet;
            }
        }

        /// <summary>
        /// A treasure only grants passive bonuses, so it can never be used and shows the treasure
        /// popup instead.
        /// </summary>
        private class ProductItemTreasure : UIGarden_Inventory.ProductItem
        {
            public ProductItemTreasure(Inventory.Item inventoryItem, App.MasterData.Item mstItem) : base(inventoryItem, mstItem)
            {
            }

            public override bool displayUseButton
            {
                get
                {
                    return false;
                }
            }

            public override bool canUse
            {
                get
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// One food limit row: its label is chosen from the level (1, 2, or anything else as level
        /// 3), and Update writes the remaining uses for that level.
        /// </summary>
        private class UIItemFoodLimit
        {
            private int _limitLv;
            private Text _label;
            public Text _status;

            public void Initialize(Transform rootTrans, int limitLv)
            {
                _limitLv = limitLv;
                _label = rootTrans.Find("Base/Text").GetComponent<Text>();
                _status = rootTrans.Find("Text").GetComponent<Text>();
                
                if (_limitLv == 1)
                {
                    _label.text = LTX.Garden_Inventory_FoodLimitLv1;
                }
                else if (_limitLv == 2)
                {
                    _label.text = LTX.Garden_Inventory_FoodLimitLv2;
                }
                else
                {
                    _label.text = LTX.Garden_Inventory_FoodLimitLv3;
                }
            }

            public void Update()
            {
                // Reads the live consume data each call, so the row is current whenever Update
                // runs.
                int usableNum = GameData.current.foodConsumeData.GetUsableNum(_limitLv);
                if (usableNum > 0)
                {
                    _status.text = string.Format(LTX.Garden_Inventory_FoodLimitUsableRemain, usableNum);
                }
                else
                {
                    _status.text = LTX.Garden_Inventory_FoodLimitUsableNone;
                }
            }
        }

        /// <summary>
        /// Amount picker for consumable items. Two digit spinners, units then tens, let the player
        /// choose 1 to 99. The choice is capped by _numOfCanUse and passed to the matching use
        /// layer.
        /// </summary>
        private class UseDialog
        {
            /// <summary>
            /// The number of digits. The clamp in OnAmountChanged only handles two.
            /// </summary>
            private const int FigureMax = 2;
            private UIGarden_Inventory _ownerUI;
            private GameObject _root;
            private Text _title;
            private Image _icon;
            private RectTransform _iconRectTrans;
            private ButtonProxy _yesButton;
            private Image _bgSingle;
            private Image _bgMulti;
            private Figure[] _figures;
            private Product _product;
            private Text _possesionNumText;
            /// <summary>
            /// The upper limit of the amount: the held count, 1 for single-use items, or lower when
            /// a food cap applies.
            /// </summary>
            private int _numOfCanUse;
            private UIAnimator _uiAnimator;
            private Text _foodLimitText;
            /// <summary>
            /// The amount now chosen; the Yes button is enabled only while it lies between 1 and
            /// _numOfCanUse.
            /// </summary>
            private int _totalAmount = 1;
            public void Initialize(UIGarden_Inventory ownerUI, Transform rootTrans)
            {
                this._ownerUI = ownerUI;
                this._root = rootTrans.gameObject;
                Transform transform = rootTrans.Find("Mover");
                this._title = transform.Find("Title").GetComponentInChildren<Text>();
                this._icon = transform.Find("Base/ItemIcon").GetComponent<Image>();
                this._iconRectTrans = this._icon.GetComponent<RectTransform>();
                this._possesionNumText = transform.Find("InfoWin/Possesion").GetComponent<Text>();
                this._yesButton = new ButtonProxy(transform.Find("YesButton"), new UnityAction(this.OnClickUseDialogYes), null);
                this._yesButton.SetText(LTX.Common_Use);
                UIButton noButton = transform.Find("NoButton").GetComponent<UIButton>();
                noButton.onClick.SetListener(new UnityAction(this.OnClickUseDialogNo));
                noButton.GetComponentInChildren<Text>().text = LTX.Common_Cancel2;
                Transform transform3 = transform.Find("AmountWin");
                Transform parent = transform.Find("Figures");
                this._figures = new Figure[FigureMax];
                for (int i = 0; i < this._figures.Length; i++)
                {
                    Text numText = transform3.Find("Amount" + i).GetComponent<Text>();
                    // Each spinner reports its new digit and its own position back to
                    // OnAmountChangedWithCheck.
                    this._figures[i] = new Figure(i, parent.Find("Item" + i), numText, this.OnAmountChangedWithCheck);
                }
                this._bgSingle = transform3.Find("BGSingle").GetComponent<Image>();
                this._bgMulti = transform3.Find("BGMulti").GetComponent<Image>();
                this._foodLimitText = transform.Find("FoodLimit").GetComponent<Text>();
                this._uiAnimator = transform.GetComponent<UIAnimator>();
                this._uiAnimator.Initialize();
            }

            /// <summary>
            /// Opens the dialog with the amount reset to 1 (units 1, tens 0) and registers the back
            /// key. It then computes the cap: holding 12 with a food cap of 3 gives 3. The food
            /// text is shown only for a positive cap.
            /// </summary>
            public void Open(Product product, int foodUsableNum, SpriteAtlasID atlasID)
            {
                this._product = product;
                this._root.SetActive(true);
                BackKeyObserver.AddHandler(new BackKeyObserver.Handler(this.OnPushBackKey), BackKeyObserver.Priority.SceneUIDialog);
                this._title.text = product.name;
                this._icon.sprite = SpriteManager.GetOrLoadAtlas(atlasID).GetSprite(product.iconName);
                this._icon.SetNativeSize();
                this._iconRectTrans.anchoredPosition = AppConst.ItemIconOffset;
                for (int i = 0; i < FigureMax; i++)
                {
                    this._figures[i].num = (i == 0) ? 1 : 0;
                    this._figures[i].UpdateNumText();
                }
                bool singleUseOnly = false;
                if (product is ProductItem)
                {
                    // Ability and special items, as well as the listed reset and level-up foods,
                    // can be used only one at a time.
                    if (product is ProductItemAbility || product is ProductItemSpecial)
                    {
                        singleUseOnly = true;
                    }
                    else
                    {
                        MasterData.Item mstItem = (product as ProductItem)._mstItem;
                        switch (mstItem.subCategory)
                        {
                            case MasterEnum.ItemSubCategory.SkillResetFood:
                            case MasterEnum.ItemSubCategory.ABILvUpFood:
                            case MasterEnum.ItemSubCategory.AllABILvUpFood:
                            case MasterEnum.ItemSubCategory.SPLvUpFood:
                            case MasterEnum.ItemSubCategory.AllSPLvUpFood:
                                singleUseOnly = true;
                                break;
                        }
                    }
                }
                if (singleUseOnly)
                {
                    // In single-use mode all spinner buttons are hidden. The units digit text
                    // stays visible showing 1, while the tens text is hidden.
                    for (int j = 0; j < this._figures.Length; j++)
                    {
                        this._figures[j].SetEnable(false, j == 0);
                    }
                    this._bgSingle.enabled = true;
                    this._bgMulti.enabled = false;
                }
                else
                {
                    for (int k = 0; k < this._figures.Length; k++)
                    {
                        this._figures[k].SetEnable(true, false);
                    }
                    this._bgSingle.enabled = false;
                    this._bgMulti.enabled = true;
                }
                int itemNum = GameData.current.inventory.GetItemNum((MasterEnum.Item)product.masterID);
                this._numOfCanUse = singleUseOnly ? 1 : itemNum;
                Debug.LogFormat("_numOfCanBuy:{0}", new object[] { this._numOfCanUse });
                this._possesionNumText.text = itemNum.ToString();
                // The button state is set here from the uncapped limit. A later digit change
                // checks against the capped value.
                this.SetTotalAmount(1);
                if (foodUsableNum > 0)
                {
                    this._foodLimitText.enabled = true;
                    this._foodLimitText.text = string.Format(LTX.Garden_Inventory_FoodLimitUsableRemain, foodUsableNum);
                    this._numOfCanUse = Mathf.Min(foodUsableNum, this._numOfCanUse);
                    Debug.LogFormat("fix _numOfCanBuy:{0}", new object[] { this._numOfCanUse });
                }
                else
                {
                    this._foodLimitText.enabled = false;
                }
                this._uiAnimator.Open();
            }

            /// <summary>
            /// Unregisters the back key, forgets the product and hides the dialog. Both Yes and No
            /// end here.
            /// </summary>
            public void Close()
            {
                BackKeyObserver.RemoveHandler(new BackKeyObserver.Handler(this.OnPushBackKey));
                this._product = null;
                this._root.SetActive(false);
            }

            public bool OnPushBackKey()
            {
                this.Close();
                return true;
            }

            /// <summary>
            /// Routes by product type. Abilities and specials pass their master records, and every
            /// other item passes the chosen amount. The target layer's startParam is filled before
            /// ChangeUI so it can read the values when it opens.
            /// </summary>
            private void OnClickUseDialogYes()
            {
                if (this._product is ProductItemAbility)
                {
                    UIGarden_UseItemAbility.startParam._mstItem = (this._product as ProductItemAbility)._mstItem;
                    UIGarden_UseItemAbility.startParam._mstAbility = (this._product as ProductItemAbility).mstAbility;
                    this._ownerUI.ChangeUI("UseItemAbility", false);
                }
                else if (this._product is ProductItemSpecial)
                {
                    UIGarden_UseItemSpecial.startParam._mstItem = (this._product as ProductItemSpecial)._mstItem;
                    UIGarden_UseItemSpecial.startParam._mstSpecial = (this._product as ProductItemSpecial).mstSpecial;
                    this._ownerUI.ChangeUI("UseItemSpecial", false);
                }
                else
                {
                    UIGarden_UseItemFood.startParam._mstItem = (this._product as ProductItem)._mstItem;
                    UIGarden_UseItemFood.startParam._num = this._totalAmount;
                    this._ownerUI.ChangeUI("UseItemFood", false);
                }
                this.Close();
            }

            private void OnClickUseDialogNo()
            {
                this.Close();
            }

            private void OnAmountChangedWithCheck(int num, int figure)
            {
                this.OnAmountChanged(num, figure, true);
            }

            /// <summary>
            /// Stores the digit and recomputes the total. When the total exceeds the cap, every
            /// digit is rewritten from the cap's own digits with checking off, which leaves the
            /// total equal to the cap. For example, with a cap of 37 and the tens raised to 5, the
            /// total of 57 becomes tens 3 and units 7.
            /// </summary>
            private void OnAmountChanged(int num, int figure, bool withCheck)
            {
                this._figures[figure].num = num;
                int useNum = CalcAmount(this._figures);
                if (withCheck && (useNum > this._numOfCanUse))
                {
                    useNum = this._numOfCanUse;
                    for (int i = this._figures.Length - 1; i >= 0; i--)
                    {
                        // Units take cap % 10, and the tens take (cap / 10) % 10.
                        num = (((i == 0) ? this._numOfCanUse : (this._numOfCanUse / (10 * i))) % 10);
                        this.OnAmountChanged(num, i, false);
                    }
                }
                else
                {
                    this._figures[figure].UpdateNumText();
                    this.SetTotalAmount(useNum);
                }
            }

            /// <summary>
            /// Digit i is weighted by 10^i, so digits [7, 3] give 7 + 30 = 37.
            /// </summary>
            private static int CalcAmount(Figure[] figures)
            {
                int digit = 1;
                int amount = 0;
                for (int i = 0; i < figures.Length; i++)
                {
                    amount += figures[i].num * digit;
                    digit *= 10;
                }
                return amount;
            }

            private void SetTotalAmount(int amount)
            {
                this._totalAmount = amount;
                // Zero is refused, so setting both digits to 0 disables Yes.
                this._yesButton._button.interactable = (this._totalAmount <= this._numOfCanUse) && (this._totalAmount != 0);
            }

            /// <summary>
            /// One decimal digit with up and down buttons. It reports changes through the callback
            /// and does not apply them itself.
            /// </summary>
            private class Figure
            {
                private int _figure;
                private int _num;
                private UnityEngine.UI.Text _numText;
                private Action<int, int> _onAmountChanged;
                private GameObject _upButtonRoot;
                private GameObject _downButtonRoot;
                public Figure(int figure, Transform rootTrans, UnityEngine.UI.Text numText, Action<int, int> onAmountChanged)
                {
                    this._num = 0;
                    this._figure = figure;
                    this._numText = numText;
                    this._numText.text = this._num.ToString();
                    this._onAmountChanged = onAmountChanged;
                    UIButton upButton = rootTrans.Find("UpButton").GetComponent<UIButton>();
                    upButton.onClick.SetListener(delegate {
                        this.OnClickChangeNum(1);
                    });
                    this._upButtonRoot = upButton.gameObject;
                    UIButton downButton = rootTrans.Find("DownButton").GetComponent<UIButton>();
                    downButton.onClick.SetListener(delegate {
                        this.OnClickChangeNum(-1);
                    });
                    this._downButtonRoot = downButton.gameObject;
                }

                public int num
                {
                    get
                    {
                        return this._num;
                    }
                    set
                    {
                        this._num = value;
                    }
                }

                public void UpdateNumText()
                {
                    this._numText.text = this._num.ToString();
                }

                /// <summary>
                /// Wraps within 0 to 9: 9 up becomes 0 and 0 down becomes 9. A wrap can therefore
                /// lower the total.
                /// </summary>
                private void OnClickChangeNum(int add)
                {
                    int num = 0;
                    if (add > 0)
                    {
                        num = (this._num + add) % 10;
                    }
                    else
                    {
                        num = ((this._num + 10) + add) % 10;
                    }
                    this._onAmountChanged(num, this._figure);
                }

                /// <summary>
                /// With onlyButtons, only the arrows change and the digit text keeps its current
                /// visibility.
                /// </summary>
                public void SetEnable(bool enable, bool onlyButtons = false)
                {
                    if (!onlyButtons)
                    {
                        this._numText.gameObject.SetActive(enable);
                    }
                    this._upButtonRoot.SetActive(enable);
                    this._downButtonRoot.SetActive(enable);
                }
            }
        }

        /// <summary>
        /// Values index _productsArray, _tabToggles, _tabNewMarks and _newItemNumInPages. MaxNum is
        /// the number of tabs, not a real tab.
        /// </summary>
        public enum TabKind
        {
            Food,
            Ability,
            Special,
            Important,
            MaxNum
        }

        /// <summary>
        /// Tells the next opening which tab to show and which item's page to scroll to; a masterID
        /// of 0 means the first page.
        /// </summary>
        public class StartParam
        {
            public UIGarden_Inventory.TabKind tabKind;
            public int masterID;
        }
    }
}
