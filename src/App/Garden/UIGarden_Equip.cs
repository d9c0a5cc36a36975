/*
 * Runs the garden screen where the player picks a fishing rod or accessory from paged lists and
 * equips it; the file also holds a small serializable record of three food limits. On open,
 * InitializeProducts wraps inventory rods and held accessory items in Product objects and records
 * which list indices are equipped. ChangeTab points _currentTabProducts at one array and sizes the
 * InfiniteScroll in pages, and OnUpdateScrollItem fills each page from it. SetSelectedItem tracks
 * the chosen index, and the equip handlers write to breeder data, save, and redraw only the
 * affected slots. Equipped state is read live from breeder data; the cached indices only locate
 * slots to redraw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;
using App;

namespace App.Garden
{
    /// <summary>
    /// 釣竿、アクセサリー装備UI
    /// </summary>
    class UIGarden_Equip : UILayer
    {
        /// <summary>
        /// Shared by every instance and assigned in OnInitialize; it is the single equip mark used
        /// for rods, while accessories use the boy or girl variants below.
        /// </summary>
        static Sprite _equMarkSprite = null;

        //操作UI
        UnityEngine.UI.Text _pageIndexText;
        /// <summary>
        /// Shown only when a page exists to the left or right; visibility is refreshed by the
        /// scroll's view-change listener in OnInitialize.
        /// </summary>
        UIButton _leftArrowButton;
        UIButton _rightArrowButton;

        //装備ボタン
        private ButtonProxy _equipButton;
        /// <summary>
        /// Only one button set is active at a time: _equipButton on the rod tab, the boy and girl
        /// buttons on the accessory tab.
        /// </summary>
        private ButtonProxy _boyButton;
        private ButtonProxy _girlButton;

        /// <summary>
        /// Both arrays are indexed by the Tab child number, which is cast to TabKind, so child
        /// "Tab0" is rods and "Tab1" is accessories.
        /// </summary>
        private Toggle[] _tabToggles;
        private GameObject[] _tabNewMarks;
        /// <summary>
        /// Root of the rod burst readout, shown only on the rod tab and only when GameData reports
        /// rod burst as enabled.
        /// </summary>
        private GameObject _rodBurstRoot;
        private UnityEngine.UI.Text _rodBurstValueText;

        /// <summary>
        /// Index into _currentTabProducts of the highlighted item, or -1 when nothing is selected;
        /// ChangeTab resets it to -1 through SetSelectedItem(null).
        /// </summary>
        private int _selectedItem = -1;
        /// <summary>
        /// Page numbers are zero-based here and shown one-based in _pageIndexText.
        /// </summary>
        private int _pageIndex;
        private int _pageNum;

        private TabKind _tabKind;
        /// <summary>
        /// Points at either _productRods or _productAcces, so indices stored while one tab is
        /// active are only meaningful for that tab.
        /// </summary>
        private Product[] _currentTabProducts;

        private Product[] _productRods;
        private Product[] _productAcces;


        /// <summary>
        /// [Sex, (int)AccePartsPos.XXXの順]
        /// </summary>
        private int _equipedRodIndex = -1;
        /// <summary>
        /// Indexed [sex, partsPos]; each entry is a position in _productAcces or -1, reset to -1 at
        /// the start of every InitializeProducts.
        /// </summary>
        private int[,] _equipedAcceIndices = new int[2, 3];

        private InfiniteScroll _scroll;
        /// <summary>
        /// Number of item slots on one scroll page, used both to turn a page number into a first
        /// product index and to count pages.
        /// </summary>
        private int _uiItemNumInPage;
        /// <summary>
        /// Per-tab count of items still carrying a new mark, indexed by TabKind; when it drops to
        /// zero the tab's own mark is hidden.
        /// </summary>
        private int[] _newItemNumInPages = new int[2];

        private static Sprite _boyEquMarkSprite;
        private static Sprite _girlEquMarkSprite;
        private static Sprite _acceTypeHeadSprite;
        private static Sprite _acceTypeBodySprite;
        private static Sprite _acceTypeSideSprite;


        //------------------------------------------------------------------------
        // function.
        //------------------------------------------------------------------------
        void SetEquipButtonColor(bool canEquip)
        {
            // Rods use a single equip button, while an accessory selection affects both the boy
            // and girl buttons.
            switch(_tabKind)
            {
                case TabKind.Rod:
                    _equipButton.SetColor(canEquip);
                    break;

                case TabKind.Accessory:
                    _boyButton.SetColor(canEquip);
                    _girlButton.SetColor(canEquip);
                    break;
            }
        }

        private void SetInfoMessage(string msg)
        {
            // Shows a message in the default info window from the Nav01 speaker; SelectedItem and
            // the equip handlers later replace only its text through UpdateText.
            InfoMessageUICtrl.instance.Display(InfoMessageWindowType.Default, msg,
                InfoMessageSpeeker.Nav01);
        }

        public override bool CanChangeToDefault() { return true; }
        /// <summary>
        /// The back key behaves exactly like the close button, returning to the "Default" UI, and
        /// reports it as handled.
        /// </summary>
        public override bool OnPushBackKey() { OnClickClose(); return true; }


        /// <summary>
        /// Looks up its UI parts by fixed child names under the layer root, wires every button, and
        /// loads the shared mark sprites; a missing child name would fail here on first use.
        /// </summary>
        protected override void OnInitialize(GameObject root)
        {
            var mover = _rootTrans.Find("Mover");
            var win = mover.Find("Win");
            _pageIndexText = win.Find("PageIndex").GetComponent<Text>();

            var scrollRect = win.GetComponentInChildren<ScrollRect>();
            _scroll = scrollRect.GetComponentInChildren<InfiniteScroll>();
            _scroll.Initialize(OnUpdateScrollItem);
            // Called with the page now in view; the label divides by at least 1, so an empty list
            // still reads "1/1", and with zero pages both arrows stay hidden.
            _scroll.onViewItemChange.AddListener((itemNo) =>
            {
                _pageIndex = itemNo;
                _pageIndexText.text = string.Format("{0}/{1}", _pageIndex + 1, Mathf.Max(1, _pageNum));
                _leftArrowButton.gameObject.SetActive(0 < _pageIndex);
                _rightArrowButton.gameObject.SetActive(_pageIndex < _pageNum - 1);
            });

            // Counts the children under the page template's UIScrollItemsRoot; the true argument
            // lets GetComponentInChildren find it even if inactive.
            _uiItemNumInPage = _scroll.GetComponentInChildren<UIScrollItemsRoot>(true).transform.childCount;

            var tabMessages = new string[] { LTX.Garden_Equip_Tab1, LTX.Garden_Equip_Tab2 };
            var tabs = _rootTrans.FindRecursive("Tabs");
            _tabNewMarks = new GameObject[tabs.childCount];
            _tabToggles = new Toggle[tabs.childCount];
            for(int i = 0; i < tabs.childCount; i++)
            {
                var tab = tabs.Find("Tab" + i);
                // A missing Tab child is skipped, leaving its entries in _tabToggles and
                // _tabNewMarks null.
                if (tab == null) continue;
                // Copied into a loop-local variable so each toggle's closure keeps its own tab
                // kind instead of the shared loop counter.
                var tabKind = (TabKind)i;

                tab.GetComponentInChildren<Text>().text = tabMessages[i];
                var toggle = tab.GetComponent<Toggle>();
                toggle.onValueChanged.AddListener((stat) =>
                {
                    // Toggles in a group also fire with false for the tab being switched off; only
                    // the tab being switched on acts.
                    if (stat)
                    {
                        // The decide sound plays only once doneOpen is true; the tab change itself
                        // happens either way.
                        if (doneOpen)
                        {
                            AudioManager.instance.PlaySE(MasterEnum.SoundEffect.Decide);
                        }
                        OnClickTab(tabKind);
                    }
                });

                _tabNewMarks[i] = tab.Find("NewMark").gameObject;
                _tabToggles[i] = toggle;
            }

            _leftArrowButton = mover.Find("LeftArrow").GetComponent<UIButton>();
            _leftArrowButton.onClick.SetListener(OnClickLeftArrow);
            _rightArrowButton = mover.Find("RightArrow").GetComponent<UIButton>();
            _rightArrowButton.onClick.SetListener(OnClickRightArrow);

            var closeButton = mover.Find("CloseButton").GetComponent<UIButton>();
            closeButton.onClick.SetListener(OnClickClose);

            _equipButton = new ButtonProxy(mover.Find("EquipButton"), OnClickEquipRod, LTX.Garden_Equip_EquipButton);
            // Every equip button starts in the not-equippable colour because nothing is selected
            // yet.
            _equipButton.SetColor(false);

            _boyButton = new ButtonProxy(mover.Find("BoyButton"), () => OnClickEquipAcce(Sex.Male));
            _boyButton.SetColor(false);

            _girlButton = new ButtonProxy(mover.Find("GirlButton"), () => OnClickEquipAcce(Sex.Female));
            _girlButton.SetColor(false);

            _rodBurstRoot = mover.Find("RodBurst").gameObject;
            _rodBurstRoot.transform.Find("Base").GetComponent<UIButton>().onClick.SetListener(() => 
            {
                DialogWindow.OpenYes(LTX.Garden_Equip_RodBurstHelp);
            });
            _rodBurstValueText = _rodBurstRoot.transform.Find("Value").GetComponent<Text>();
            _rodBurstRoot.transform.Find("Label").GetComponent<UnityEngine.UI.Text>().text = LTX.Garden_Equip_RodBurst;
            // Hidden until ChangeTab decides, per tab, whether rod burst applies.
            _rodBurstRoot.SetActive(false);

            var atlas = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Common);
            _equMarkSprite = atlas.GetSprite("equ_mark");
            _boyEquMarkSprite = atlas.GetSprite("equ_mark_01");
            _girlEquMarkSprite = atlas.GetSprite("equ_mark_02");
            _acceTypeHeadSprite = atlas.GetSprite("acs_type_01");
            _acceTypeBodySprite = atlas.GetSprite("acs_type_02");
            _acceTypeSideSprite = atlas.GetSprite("acs_type_03");
        }

        /// <summary>
        /// Rebuilt on every open, so the lists reflect the inventory and breeder equipment at that
        /// moment and indices from a previous open are discarded.
        /// </summary>
        void InitializeProducts()
        {
            var inventory = GameData.current.inventory;
            var breeder = GameData.current.breederData;

            var newMarkNum = 0;
            var productRodList = new List<ProductRod>(inventory._rodList.Count);
            for(int i = 0; i < inventory._rodList.Count; i++)
            {
                var rod = inventory._rodList[i];
                // Counts new items before wrapping them; the count is later decremented as items
                // are selected.
                if (rod.newMark) newMarkNum++;
                productRodList.Add(new ProductRod(rod));
            }
            productRodList.Sort(ProductSortComp);
            // Searched after sorting, so the stored index matches the sorted order used by the
            // scroll pages.
            _equipedRodIndex = productRodList.FindIndex(x => x.rodData.ID == breeder.equipRod.ID);
            _productRods = productRodList.ToArray();
            _tabNewMarks[0].SetActive(0 < newMarkNum);
            _newItemNumInPages[(int)TabKind.Rod] = newMarkNum;
            for (int i = 0; i < 2; i++)
                for (int j = 0; j < 3; j++)
                    _equipedAcceIndices[i, j] = -1;

            var newAcceMarkNum = 0;
            // Keeps only held accessory items (count above zero), maps them to master records, and
            // orders by shop order so index i here matches position i in _productAcces.
            var mstAcceItems = inventory._itemDict.Values
                .Where(x => x.num > 0 && MasterData.Item.IsAccessoryID(x.ID))
                .Select(x => MasterData.Item.Select(x.ID))
                .OrderBy(x => x.shopOrder)
                .ToArray();
            var productAcceList = new List<ProductAccessory>(mstAcceItems.Length);
            for (int i = 0; i < mstAcceItems.Length; i++)
            {
                var mstItem = mstAcceItems[i];
                var itemData = inventory.GetItem(mstItem.id);
                if (itemData.newMark) newAcceMarkNum++;
                productAcceList.Add(new ProductAccessory(itemData, mstItem));
                for (int sex = 0; sex < 2; sex++)
                {
                    var mstAcce = mstItem.mstAcce;
                    // An item without accessory master data is still listed but cannot be matched
                    // to any equipped slot.
                    if (mstAcce == null)
                    {
                        Debug.LogErrorFormat("{0}'s mstAcce not found.", mstItem.id);
                        continue;
                    }
                    // The first listed item found for a sex and slot wins; later items are not
                    // checked against that slot.
                    if (_equipedAcceIndices[sex, (int)mstAcce.partsPos] >= 0)
                        continue;
                    // Matching compares object identity with the master accessory the breeder has
                    // equipped in that slot, not IDs.
                    if (object.ReferenceEquals(breeder.GetEquipAcceData((Sex)sex, mstAcce.partsPos), mstAcce))
                        _equipedAcceIndices[sex, (int)mstAcce.partsPos] = i;
                }
            }
            _productAcces = productAcceList.ToArray();
            _tabNewMarks[1].SetActive(0 < newAcceMarkNum);
            _newItemNumInPages[(int)TabKind.Accessory] = newAcceMarkNum;
        }

        /// <summary>
        /// Ascending by shop order: for example a.shopOrder 3 and b.shopOrder 5 give -2, so a sorts
        /// first.
        /// </summary>
        private static int ProductSortComp(Product a, Product b)
        {
            return a.shopOrder - b.shopOrder;
        }

        protected override void OnOpen()
        {
            HeaderUICtrl.instance.SetMenuWinText(LTX.Garden_Equip_WinTitle);
            InitializeProducts();
            var tabKind = TabKind.Rod;
            // Setting the toggle keeps the tab visuals in sync; ChangeTab is still called directly
            // because OnClickTab ignores a tab equal to the current _tabKind, which is already Rod
            // when _tabKind is zero.
            _tabToggles[(int)tabKind].isOn = true;
            ChangeTab(tabKind);
        }

        protected override void OnClose()
        {
            // Gives the parent garden scene a chance to apply the rod and accessories chosen here
            // once the screen closes.
            GetParentScene<GardenCtrl>().SetupBreederRod();
            GetParentScene<GardenCtrl>().SetupBreederAccessory();
        }

        /// <summary>
        /// Rod variant: shows or hides the mark and, when shown, uses the single shared equip
        /// sprite.
        /// </summary>
        private void SetUIItemEquipMark(UIEquipItem uiItem, bool equip)
        {
            uiItem._equipMarkRoot.SetActive(equip);
            if( equip )
            {
                uiItem._equipMark.sprite = _equMarkSprite;
            }
        }

        /// <summary>
        /// Accessory variant: the mark sprite tells which sex wears the item.
        /// </summary>
        private void SetUIItemEquipMark(UIEquipItem uiItem, bool equip, Sex sex)
        {
            uiItem._equipMarkRoot.SetActive(equip);
            if (equip)
            {
                uiItem._equipMark.sprite = (sex == Sex.Male) ? _boyEquMarkSprite : _girlEquMarkSprite;
            }
        }

        /// <summary>
        /// scrollItemIndex is a page number; its first product is page times slots per page, so
        /// with 4 slots page 2 starts at product 8. Slots past the end of the list are hidden.
        /// </summary>
        private void OnUpdateScrollItem(int scrollItemIndex, GameObject scrollItemRoot)
        {
            var sprites = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsP);
            var currentItemIndex = scrollItemIndex * _uiItemNumInPage;
            var uiScrollItemsRoot = scrollItemRoot.GetComponentInChildren<UIScrollItemsRoot>();
            for (int i = 0; i < uiScrollItemsRoot.uiItems.Length; i++)
            {
                var uiItem = uiScrollItemsRoot.uiItems[i] as UIEquipItem;
                if (currentItemIndex < _currentTabProducts.Length)
                {
                    uiItem._root.SetActive(true);
                    var item = _currentTabProducts[currentItemIndex];
                    uiItem._icon.sprite = sprites.GetSprite(item.iconName);
                    item.AdjustIconTransform(uiItem._icon, uiItem._iconRectTrans);
                    uiItem._newMarkRoot.SetActive(item.newMark);
                    if (_tabKind == TabKind.Rod)
                    {
                        SetUIItemEquipMark(uiItem, item.equiped);
                    }else
                    {
                        var accProduct = item as ProductAccessory;
                        // When an accessory is equipped, the boy sprite is used if the boy wears
                        // it, otherwise the girl sprite; when not equipped the sex is ignored.
                        SetUIItemEquipMark(uiItem, item.equiped, accProduct.boyEquiped ? Sex.Male : Sex.Female);
                    }

                    if (_tabKind == TabKind.Rod)
                    {
                        uiItem._acceTypeMarkRoot.SetActive(false);
                    }else
                    {
                        var accProduct = item as ProductAccessory;
                        uiItem._acceTypeMarkRoot.SetActive(true);
                        // The slot-type badge shows whether the accessory goes on the head, body
                        // or side.
                        switch(accProduct.mstAcce.partsPos)
                        {
                            case AccePartsPos.Head: uiItem._acceTypeMark.sprite = _acceTypeHeadSprite; break;
                            case AccePartsPos.Body: uiItem._acceTypeMark.sprite = _acceTypeBodySprite; break;
                            case AccePartsPos.Side: uiItem._acceTypeMark.sprite = _acceTypeSideSprite; break;
                        }
                    }

                    // The cursor is redrawn from _selectedItem, so a recycled page still shows the
                    // selection on the right item.
                    uiItem._cursor.enabled = (_selectedItem == currentItemIndex);

                    var tmpUIItem = uiItem;          // must use local variable below
                    uiItem._button.onClick.AddListener(() =>
                    {
                        SetSelectedItem(tmpUIItem);
                    });
                    currentItemIndex++;
                }
                else
                {
                    uiItem._root.SetActive(false);
                }
            }
        }

        void ChangeTab(TabKind tabKind)
        {
            _tabKind = tabKind;
            if (_tabKind == TabKind.Rod)
                _currentTabProducts = _productRods;
            else if (_tabKind == TabKind.Accessory)
                _currentTabProducts = _productAcces;

            SetSelectedItem(null);
            // Rounds up: 7 products with 3 slots per page give ceil(2.33) = 3 pages; an empty list
            // gives 0 pages.
            _pageNum = Mathf.CeilToInt(_currentTabProducts.Length / (float)_uiItemNumInPage);
            _scroll.SetMaxScrollItem(_pageNum);
            // Always returns to the first page when the tab changes.
            _scroll.SetViewItemIndex(0);

            switch (_tabKind)
            {
                case TabKind.Rod:
                    {
                        _equipButton.SetActive(true);
                        _boyButton.SetActive(false);
                        _girlButton.SetActive(false);

                        // ロッドバーストチャンスアップ効果
                        if (GameData.current.IsEnabledRodBurst())
                        {
                            _rodBurstRoot.SetActive(true);
                            var rodBurstTime = GameData.current.inventory.CalculateRodBurstTime();
                            // The localized format string receives the value from
                            // CalculateRodBurstTime.
                            _rodBurstValueText.text = string.Format(LTX.Garden_Equip_RodBurstEffectValue, rodBurstTime);
                        }else
                        {
                            _rodBurstRoot.SetActive(false);
                        }

                        SetInfoMessage(LTX.Garden_Equip_RodHelp);
                    }break;

                case TabKind.Accessory:
                    {
                        _equipButton.SetActive(false);
                        _boyButton.SetActive(true);
                        _girlButton.SetActive(true);
                        _rodBurstRoot.SetActive(false);

                        SetInfoMessage(LTX.Garden_Equip_AccessoryHelp);
                    }break;
            }
        }

        void OnClickTab(TabKind tabKind)
        {
            // Re-clicking the current tab keeps the selection and page instead of resetting them.
            if (_tabKind == tabKind)
                return;
            ChangeTab(tabKind);
        }

        /// <summary>
        /// Moves the highlight to uiItem, or clears it when uiItem is null, and updates the info
        /// text and equip button colour to match.
        /// </summary>
        void SetSelectedItem(UIEquipItem uiItem)
        {
            if (_selectedItem >= 0)
            {
                // The old cursor is turned off first, through the scroll so that only a slot
                // currently built for that index is touched.
                _scroll.PerformItemInPages<UIEquipItem>(_selectedItem, (a) => a._cursor.enabled = false);
            }

            if (uiItem != null)
            {
                // An out-of-range index is logged and ignored; the previous cursor is already off
                // at this point, but _selectedItem keeps its old value.
                if (uiItem.itemIndex < 0 || _currentTabProducts.Length <= uiItem.itemIndex)
                {
                    Debug.LogErrorFormat("Unexpected itemIndex:{0}, productsNum:{1}",
                        uiItem.itemIndex, _currentTabProducts.Length);
                    return;
                }
                _selectedItem = uiItem.itemIndex;
                var product = _currentTabProducts[_selectedItem];
                if(product.newMark)
                {
                    // Clearing the flag writes through to the inventory data the product wraps, so
                    // the item stays unmarked after saving.
                    product.newMark = false;
                    _scroll.PerformItemInPages<UIEquipItem>(_selectedItem, (a) => a._newMarkRoot.SetActive(false));
                    _newItemNumInPages[(int)_tabKind]--;
                    if(_newItemNumInPages[(int)_tabKind] <= 0)
                        _tabNewMarks[(int)_tabKind].SetActive(false);
                }

                if(_tabKind == TabKind.Rod)
                {
                    InfoMessageUICtrl.instance.UpdateText(product.helpMsg);
                }else
                {
                    var acceProduct = product as ProductAccessory;
                    // The second line names who wears the accessory, boy first; it stays empty
                    // when nobody does.
                    string wearToWhom = string.Empty;
                    if (acceProduct.boyEquiped)
                        wearToWhom = LTX.Garden_Equip_BoyEquiped;
                    else if(acceProduct.girlEquiped)
                        wearToWhom = LTX.Garden_Equip_GirlEquiped;
                    InfoMessageUICtrl.instance.UpdateText(string.Format("{0}\n{1}",
                        product.helpMsg, wearToWhom));
                }
                _scroll.PerformItemInPages<UIEquipItem>(_selectedItem, (a) => a._cursor.enabled = true);

                // A rod that is already equipped shows as not equippable, while an accessory
                // button stays active because pressing it can also take the accessory off.
                if(_tabKind == TabKind.Rod)
                    SetEquipButtonColor(!product.equiped);
                else SetEquipButtonColor(true);
            }
            else
            {
                // With nothing selected both OnClickEquip handlers return immediately.
                _selectedItem = -1;
                SetEquipButtonColor(false);
            }
        }

        void OnClickEquipRod()
        {
            if (_selectedItem < 0)
                return;
            var product = _currentTabProducts[_selectedItem];
            // Re-equipping the current rod only shows a message; nothing is saved.
            if(product.equiped)
            {
                InfoMessageUICtrl.instance.UpdateText(LTX.Garden_Equip_NowEquiped);
                return;
            }

            // The mark moves from the old rod's slot to the new one before the breeder data
            // changes, then the game is saved.
            _scroll.PerformItemInPages<UIEquipItem>(_equipedRodIndex, (a) => a._equipMarkRoot.SetActive(false));
            _equipedRodIndex = _selectedItem;
            _scroll.PerformItemInPages<UIEquipItem>(_equipedRodIndex, (a) => SetUIItemEquipMark(a, true));
            GameData.current.breederData.EquipRod((product as ProductRod).rodData);
            GameData.Save();

            AudioManager.instance.PlaySE(MasterEnum.SoundEffect.ItemEquip);

            InfoMessageUICtrl.instance.UpdateText(string.Format(LTX.Garden_Equip_DoneEquip, product.name));
        }

        /// <summary>
        /// Pressing a sex's button toggles the selected accessory for that sex: if that sex wears
        /// it, it is taken off; if the other sex wears it, it moves over.
        /// </summary>
        void OnClickEquipAcce(Sex sex)
        {
            if (_selectedItem < 0)
                return;
            var product = _currentTabProducts[_selectedItem] as ProductAccessory;
            var breeder = GameData.current.breederData;

            bool take_off = false;
            Debug.Log("OnClickEquipAcce:" + sex + " be equip:" + product.acceID + " | now:" + breeder.ToStringEquipedAcces());
            {
                // Every change here targets the slot the accessory belongs to.
                var pos = product.mstAcce.partsPos;
                if(sex == Sex.Male)
                {
                    if(product.boyEquiped)
                    {
                        breeder.EquipAcceBoy(MasterEnum.Accessory.None, pos);
                        take_off = true;
                    }else
                    {
                        if(product.girlEquiped)
                        {
                            breeder.EquipAcceGirl(MasterEnum.Accessory.None, pos);
                            // When the item moves from the girl to the boy, the girl's cached
                            // index and mark for that slot are cleared.
                            SetEquipedAcceIndices(Sex.Female, pos, -1);
                        }
                        breeder.EquipAcceBoy(product.acceID, pos);
                    }
                }else
                {
                    if(product.girlEquiped)
                    {
                        breeder.EquipAcceGirl(MasterEnum.Accessory.None, pos);
                        take_off = true;
                    }else
                    {
                        if(product.boyEquiped)
                        {
                            breeder.EquipAcceBoy(MasterEnum.Accessory.None, pos);
                            // Mirror case: moving from the boy to the girl clears the boy's cached
                            // index and mark.
                            SetEquipedAcceIndices(Sex.Male, pos, -1);
                        }
                        breeder.EquipAcceGirl(product.acceID, pos);
                    }
                }
            }
            Debug.Log("equiped:" + breeder.ToStringEquipedAcces());

            // Updates the pressed sex's slot: -1 after a take-off, otherwise the selected index,
            // which also hides the mark of any other item previously cached there.
            SetEquipedAcceIndices(sex, product.mstAcce.partsPos, take_off ? -1 : _selectedItem);
            GameData.Save();

            AudioManager.instance.PlaySE(MasterEnum.SoundEffect.ItemEquip);

            if(take_off)
            {
                InfoMessageUICtrl.instance.UpdateText(LTX.Garden_Equip_TakeOff);
            }else
            {
                // The format receives the localized word for boy or girl, then the item name.
                var equipMsg = string.Format(LTX.Garden_Equip_Equip, (sex == Sex.Male) ? LTX.Common_Boy : LTX.Common_Girl, product.name);
                InfoMessageUICtrl.instance.UpdateText(equipMsg);
            }
        }

        /// <summary>
        /// Keeps the cached index and the visible mark in step for one sex and slot: the old slot's
        /// mark is hidden, then the new one is drawn with the sex sprite.
        /// </summary>
        void SetEquipedAcceIndices(Sex sex, AccePartsPos pos, int newEquipIndex)
        {
            if(_equipedAcceIndices[(int)sex, (int)pos] >= 0)
            {
                _scroll.PerformItemInPages<UIEquipItem>(_equipedAcceIndices[(int)sex, (int)pos], (a) => a._equipMarkRoot.SetActive(false));
            }

            _equipedAcceIndices[(int)sex, (int)pos] = newEquipIndex;
            if(newEquipIndex >= 0)
            {
                _scroll.PerformItemInPages<UIEquipItem>(_equipedAcceIndices[(int)sex, (int)pos],
                    (a) => SetUIItemEquipMark(a, true, sex));
            }
        }

        void OnClickClose()
        {
            ChangeUI("Default");
        }
        void OnClickLeftArrow()
        {
            // Arrows only ask the scroll to move; _pageIndex itself is updated by the
            // onViewItemChange listener.
            if (_pageIndex > 0)
            {
                _scroll.SetViewItemIndex(_pageIndex - 1);
            }
        }
        void OnClickRightArrow()
        {
            if (_pageIndex < _pageNum - 1)
            {
                _scroll.SetViewItemIndex(_pageIndex + 1);
            }
        }

        //------------------------------------------------------------------------
        // inner class.
        //------------------------------------------------------------------------
        enum TabKind
        {
            Rod,
            Accessory,
            /// <summary>
            /// Follows the real tab kinds; the per-tab arrays here are sized with the literal 2 or
            /// from the Tabs children rather than from this value.
            /// </summary>
            MaxNum,
        }

        /// <summary>
        /// Common view over rods and accessories, so the page filling, selection and sorting code
        /// can handle both lists the same way.
        /// </summary>
        abstract class Product
        {
            public abstract string name { get; }
            public abstract string helpMsg { get; }
            public abstract string iconName { get; }
            public abstract bool newMark { get; set; }
            /// <summary>
            /// Computed from the breeder's current equipment each time it is read rather than
            /// stored, so marks drawn after an equip reflect the new state.
            /// </summary>
            public abstract bool equiped { get; }
            public abstract void AdjustIconTransform(Image icon, RectTransform iconTrans);
            public abstract int shopOrder { get; }
        }

        class ProductRod : Product
        {
            private Inventory.Rod _rodData;

            public ProductRod(Inventory.Rod inventoryRod) { _rodData = inventoryRod; }
            public Inventory.Rod rodData { get { return _rodData; } }

            public override string name
            {
                get { return _rodData.mstRod.name; }
            }
            public override string helpMsg
            {
                get { return _rodData.helpText; }
            }
            public override string iconName
            {
                get { return _rodData.mstRod.iconName; }
            }
            public override bool newMark
            {
                get { return _rodData.newMark; }
                set { _rodData.newMark = value; }
            }
            public override bool equiped
            {
                // Compared with == against the breeder's equipped rod object.
                get { return GameData.current.breederData.equipRod == _rodData; }
            }
            public override void AdjustIconTransform(Image icon, RectTransform iconTrans)
            {
                icon.SetNativeSize();
                iconTrans.anchoredPosition = Vector2.zero;
            }
            public override int shopOrder
            {
                get { return _rodData.mstRod.shopOrder; }
            }
        }
        class ProductAccessory : Product
        {
            private Inventory.Item _itemData;
            private MasterData.Item _mstItem;

            public ProductAccessory(Inventory.Item itemData, MasterData.Item mstItem) { _itemData = itemData; _mstItem = mstItem; }

            /// <summary>
            /// Derived from the inventory item ID each time it is read; it is used both for equip
            /// checks and for the accessory passed to EquipAcceBoy and EquipAcceGirl.
            /// </summary>
            public MasterEnum.Accessory acceID { get { return MasterData.Item.ConvertToAcceID(_itemData.ID); } }

            public override string name
            {
                get { return _mstItem.name; }
            }
            public override string helpMsg
            {
                get { return _mstItem.help; }
            }
            public override string iconName
            {
                get { return _mstItem.iconName; }
            }
            public override bool newMark
            {
                get { return _itemData.newMark; }
                set { _itemData.newMark = value; }
            }
            public override bool equiped
            {
                // True when either sex wears it; SetUIItemEquipMark then picks the sex sprite.
                get { return boyEquiped || girlEquiped; }
            }
            public override void AdjustIconTransform(Image icon, RectTransform iconTrans)
            {
                icon.SetNativeSize();
                iconTrans.anchoredPosition = Vector2.zero;
            }
            public override int shopOrder
            {
                get { return _mstItem.shopOrder; }
            }
            public bool boyEquiped
            {
                get { return GameData.current.breederData.IsEquipedAcce(Sex.Male, this.acceID); }
            }
            public bool girlEquiped
            {
                get { return GameData.current.breederData.IsEquipedAcce(Sex.Female, this.acceID); }
            }
            public MasterData.Accessory mstAcce
            {
                get { return _mstItem.mstAcce; }
            }
        }
    }

    /// <summary>
    /// Unity serializes the three public int fields; FormerlySerializedAs lets values saved under
    /// the names rare2, rare3 and rare4 load into them.
    /// </summary>
    [Serializable]
    public class FoodConsumeLimit
    {
        [FormerlySerializedAs("rare2")]
        public int normal;
        [FormerlySerializedAs("rare3")]
        public int rare;
        [FormerlySerializedAs("rare4")]
        public int king;

        /// <summary>
        /// Returns true as soon as any of the three limits differs and false only when all match; a
        /// null other throws NullReferenceException.
        /// </summary>
        public bool IsDifferent(FoodConsumeLimit other)
        {
            if (normal != other.normal)
                return true;
            if (rare != other.rare)
                return true;
            if (king != other.king)
                return true;
            return false;
        }
    }
}
