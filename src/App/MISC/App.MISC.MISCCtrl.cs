/*
 * Runs the miscellaneous-menu scene. MISCCtrl builds a dragon model and registers nine named UI
 * layers when the system is ready, opens the Default layer when the scene starts, and then ticks
 * the model on each later frame. UIMISC_Default is the top menu: it lays a fixed table of entries
 * over nine on-screen buttons, page by page. Each entry's click handler switches to another
 * registered layer, changes scene, or toggles BGM or SE muting in the saved game data. The
 * remaining classes are scroll-list roots and their row items; each row caches child components
 * from its prefab by fixed child names.
 */
using System;
using UnityEngine;

namespace App.MISC
{
    public class MISCCtrl : SceneCtrl
    {
        public override SceneName sceneName { get { return SceneName.MISC; } }

        /// <summary>
        /// The layer names are the keys passed to uiCtrl.Register in OnSystemReady and later to
        /// ChangeUI by the menu, so a name used in one place must be registered under exactly the
        /// same string.
        /// </summary>
        public const string UILayer_Default = "Default";
        public const string UILayer_AlbumTop = "AlbumTop";
        public const string UILayer_AlbumView = "AlbumView";
        public const string UILayer_AlbumStatus = "AlbumStatus";
        public const string UILayer_AlbumStory = "AlbumStory";
        public const string UILayer_Record = "Record";
        public const string UILayer_Tips = "Tips";
        public const string UILayer_Credit = "Credit";
        public const string UILayer_DataTrans = "DataTrans";

        /// <summary>
        /// Created in OnSystemReady and null until then, which is why the per-tick update checks
        /// it.
        /// </summary>
        private DragonModel _dragonModel;
        public DragonModel dragonModel { get { return _dragonModel; } }

        /// <summary>
        /// Builds the dragon model from the SpriteRoot/Dragon child, then binds uiCtrl to the
        /// UIRoot child before any layer is registered under its name constant.
        /// </summary>
        protected override void OnSystemReady()
        {
            var dragonModelRoot = transform.Find("SpriteRoot/Dragon");
            _dragonModel = new DragonModel(dragonModelRoot, DragonModel.Mode.ADV, true);

            uiCtrl.Initialize(this, transform.Find("UIRoot"));
            uiCtrl.Register(UILayer_Default, new UIMISC_Default());
            uiCtrl.Register(UILayer_AlbumTop, new UIMISC_AlbumTop());
            uiCtrl.Register(UILayer_AlbumView, new UIMISC_AlbumView());
            uiCtrl.Register(UILayer_AlbumStatus, new UIMISC_AlbumStatus());
            uiCtrl.Register(UILayer_AlbumStory, new UIMISC_AlbumStory());
            uiCtrl.Register(UILayer_Record, new UIMISC_Record());
            uiCtrl.Register(UILayer_Tips, new UIMISC_Tips());
            uiCtrl.Register(UILayer_Credit, new UIMISC_Credit());
            uiCtrl.Register(UILayer_DataTrans, new UIMISC_DataTrans());
        }

        /// <summary>
        /// Prepares the shared header first: it sets the sequence window text, hides the menu
        /// window and hooks the header buttons to this scene's uiCtrl. Only then does it show the
        /// Default menu layer, so the header is ready when that first layer opens.
        /// </summary>
        public override void OnStartScene(SceneStartCause startCause)
        {
            SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetSeqWinText(LTX.MISC_SeqWin);
            SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetVisibilityMenuWin(false);
            SingletoneMonoBehaviour<HeaderUICtrl>.instance.RegisterButtonsUI(uiCtrl);

            uiCtrl.Change(UILayer_Default);
        }

        /// <summary>
        /// Forwards each post-start tick to the dragon model; the null check skips the update while
        /// the model has not been built.
        /// </summary>
        protected override void OnAfterSceneStartTick()
        {
            if (_dragonModel != null)
            {
                _dragonModel.OnUpdate();
            }
        }
    }

    /// <summary>
    /// Top menu layer: a table of SubPageData entries is laid out over nine buttons page by page,
    /// and a button press is routed back to the entry at the same position on the current page.
    /// </summary>
    class UIMISC_Default : UILayer
    {
        /// <summary>
        /// Names the menu entries in the same order as _subPageInfoArray in OnInitialize, so each
        /// name's value equals that entry's index; MaxNum equals the entry count, 9.
        /// </summary>
        enum SubPage
        {
            Recoard,
            Album,
            DataTrans,
            Tips,
            Language,
            BGM,
            Credit,
            Support,
            SE,

            MaxNum,
        };

        /// <summary>
        /// One menu entry: label, optional icon sprite, click handler, optional check that lights
        /// the exclamation mark, optional hook that redraws the button when shown, and whether the
        /// entry is shown at all.
        /// </summary>
        class SubPageData
        {
            public string _label;
            public string _spriteName;
            public Action<UISubPageItem> _onClick;
            public Func<bool> _isEnableExclam;
            public Action<UISubPageItem> _onDisplay;
            /// <summary>
            /// Defaults to false, so an entry built as a bare new SubPageData() keeps its button
            /// hidden.
            /// </summary>
            public bool _enable;

            /// <summary>
            /// Writes _label into the first Text component found under subRoot.
            /// </summary>
            public void Setup(Transform subRoot)
            {
                subRoot.GetComponentInChildren<UnityEngine.UI.Text>().text = _label;
            }
        }

        SubPageData[] _subPageInfoArray;

        class UISubPageItem
        {
            public ButtonProxy _button;
            public UnityEngine.UI.Image _exclamMark;
            public UnityEngine.UI.Image _icon;
        }

        /// <summary>
        /// One per physical button, index 0 to 8, matching the children Button0 to Button8.
        /// </summary>
        UISubPageItem[] _uiSubPageItems;

        ButtonProxy _nextPageButton;
        ButtonProxy _prevPageButton;
        /// <summary>
        /// Zero-based page; the entry for button i is _currentPageIndex * 9 + i.
        /// </summary>
        int _currentPageIndex;

        public override bool CanChangeToDefault()
        {
            return false;
        }

        /// <summary>
        /// The back key on this top menu opens the quit-app dialog instead of leaving the layer,
        /// and returns true for every press.
        /// </summary>
        public override bool OnPushBackKey()
        {
            ShowAppQuitDialog();
            return true;
        }

        /// <summary>
        /// Builds the entry table, then wraps each button child and the optional paging buttons;
        /// the table order must match the SubPage enum.
        /// </summary>
        protected override void OnInitialize(GameObject root)
        {
            // Only Record and Album have _isEnableExclam, lit by a new medal or a new album
            // person. BGM and SE have no sprite name and rely on _onDisplay to set both their icon
            // and label. The eighth entry, at the Support position, is a bare SubPageData, so it
            // is disabled and its button stays hidden.
            _subPageInfoArray = new SubPageData[]
            {
                new SubPageData
                {
                    _label = LTX.MISC_MenuItemRecord,
                    _spriteName = "icon_pict_book_04",
                    _onClick = OnClickRecord,
                    _isEnableExclam = () => GameData.current.medalData.gotNewMedal,
                    _enable = true
                },
                new SubPageData
                {
                    _label = LTX.MISC_MenuItemAlbum,
                    _spriteName = "icon_pict_book_01",
                    _onClick = OnClickAlbum,
                    _isEnableExclam = () => GameData.current.albumData.newPerson,
                    _enable = true
                },
                new SubPageData
                {
                    _label = LTX.MISC_MenuItemDataTrans,
                    _onClick = OnClickDataTrans,
                    _enable = true
                },
                new SubPageData
                {
                    _label = LTX.MISC_MenuItemTIPS,
                    _spriteName = "icon_pict_book_05",
                    _onClick = OnClickTips,
                    _enable = true
                },
                new SubPageData
                {
                    _label = LTX.MISC_MenuItemLanguage,
                    _onClick = OnClickLanguage,
                    _enable = true
                },
                new SubPageData
                {
                    _label = "BGM",
                    _onClick = OnClickBGM,
                    _onDisplay = UpdateBGMUI,
                    _enable = true
                },
                new SubPageData
                {
                    _label = LTX.MISC_MenuItemCredit,
                    _onClick = OnClickCredit,
                    _enable = true
                },
                new SubPageData(),
                new SubPageData
                {
                    _label = "SE",
                    _onClick = OnClickSE,
                    _onDisplay = UpdateSEUI,
                    _enable = true
                },
            };

            // Fixed at nine buttons. The prefab must contain Button0 to Button8, each with Exclam
            // and Icon children, or Find returns null and the following lookup fails.
            _uiSubPageItems = new UISubPageItem[9];
            for (int i = 0; i < _uiSubPageItems.Length; i++) {
                var subRoot = _rootTrans.Find("Button" + i);
                // A for-loop variable is a single variable shared by all iterations, so a lambda
                // capturing i directly would see 9 once the loop ends; the copy gives each button
                // its own index.
                int indexForCapture = i;
                _uiSubPageItems[i] = new UISubPageItem {
                    _button = new ButtonProxy(subRoot, () => OnClickSubPageButton(indexForCapture)),
                    _exclamMark = subRoot.Find("Exclam").GetComponent<UnityEngine.UI.Image>(),
                    _icon = subRoot.Find("Icon").GetComponent<UnityEngine.UI.Image>(),
                };
            }

            {
                // The paging buttons are optional; when a child is absent its field stays null and
                // SetPage skips it.
                var buttonTrans = _rootTrans.Find("ButtonNext");
                if (buttonTrans != null) _nextPageButton = new ButtonProxy(buttonTrans, OnClickNextPage);
            }

            {
                var buttonTrans = _rootTrans.Find("ButtonPrev");
                if( buttonTrans != null ) _prevPageButton = new ButtonProxy(buttonTrans, OnClickPrevPage);
            }
        }

        /// <summary>
        /// Hides the scene's dragon model while the menu is open and redraws from page 0 on each
        /// open, which also refreshes the exclamation marks and the BGM and SE state.
        /// </summary>
        protected override void OnOpen()
        {
            base.GetParentScene<MISCCtrl>().dragonModel.SetActive(false);

            SetPage(0);
        }

        /// <summary>
        /// Loads the Common atlas, records the page, then computes each button's table index.
        /// Buttons past the table's end or on disabled entries are hidden. Other buttons get their
        /// label, icon, exclamation mark and then the _onDisplay hook, in that order, so the hook's
        /// text and icon override the defaults.
        /// </summary>
        private void SetPage(int page)
        {
            var atlas = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Common);

            _currentPageIndex = page;

            for (var i = 0; i < _uiSubPageItems.Length; i++) {
                var uiItem = _uiSubPageItems[i];

                // Example: on page 0, button 4 maps to entry 4 (Language); on page 1 it would map
                // to 13, past the nine entries, so that button is hidden.
                var itemIndex = _currentPageIndex * _uiSubPageItems.Length + i;
                if (itemIndex < _subPageInfoArray.Length) {
                    var subPageData = _subPageInfoArray[itemIndex];
                    if (!subPageData._enable) {
                        uiItem._button.SetActive(false);
                        continue;
                    }

                    uiItem._button.SetActive(true);
                    uiItem._button.SetText(subPageData._label);
                    // An entry without a sprite name keeps whatever icon the button already shows.
                    if (subPageData._spriteName != null) {
                        uiItem._icon.sprite = atlas.GetSprite(subPageData._spriteName);
                    }
                    uiItem._exclamMark.enabled = subPageData._isEnableExclam != null ? subPageData._isEnableExclam() : false;
                    if (subPageData._onDisplay != null) subPageData._onDisplay(uiItem);
                }
                else {
                    uiItem._button.SetActive(false);
                }
            }

            // Prev shows on any page after 0. Next shows only while entries remain past this page:
            // on page 0, 0*9+9 = 9 is not less than 9, so Next stays hidden with the current
            // table.
            if( _prevPageButton != null ) _prevPageButton.SetActive((_currentPageIndex > 0));
            if( _nextPageButton != null ) _nextPageButton.SetActive((_currentPageIndex * _uiSubPageItems.Length + _uiSubPageItems.Length) < _subPageInfoArray.Length);
        }

        /// <summary>
        /// Maps a button back to its entry with the same formula as SetPage; the bound check
        /// ignores buttons that fall past the end of the table.
        /// </summary>
        private void OnClickSubPageButton(int buttonIndex)
        {
            var subPageIndex = _currentPageIndex * _uiSubPageItems.Length + buttonIndex;
            if (subPageIndex < _subPageInfoArray.Length) {
                _subPageInfoArray[subPageIndex]._onClick(_uiSubPageItems[buttonIndex]);
            }
        }

        private void OnClickNextPage()
        {
             SetPage(_currentPageIndex + 1);
        }

        private void OnClickPrevPage()
        {
            SetPage(_currentPageIndex - 1);
        }

        /// <summary>
        /// Record and Album are refused during the tutorial with a Yes-only dialog instead of
        /// switching layer.
        /// </summary>
        private void OnClickRecord(UISubPageItem uiItem)
        {
            if (GameData.current.IsInTutorial()) {
                DialogWindow.OpenYes(LTX.MISC_ClickInTutorial);
                return;
            }
            ChangeUI(MISCCtrl.UILayer_Record);
        }

        private void OnClickAlbum(UISubPageItem uiItem)
        {
            if (GameData.current.IsInTutorial()) {
                DialogWindow.OpenYes(LTX.MISC_ClickInTutorial);
                return;
            }
            ChangeUI(MISCCtrl.UILayer_AlbumTop);
        }

        private void OnClickTips(UISubPageItem uiItem)
        {
            ChangeUI(MISCCtrl.UILayer_Tips);
        }

        private void OnClickCredit(UISubPageItem uiItem)
        {
            ChangeUI(MISCCtrl.UILayer_Credit);
        }

        /// <summary>
        /// Flips the saved mute flag first, so the audio manager and the redraw both read the new
        /// value.
        /// </summary>
        private void OnClickBGM(UISubPageItem uiItem)
        {
            GameData.current.muteBGM = !GameData.current.muteBGM;
            SingletoneMonoBehaviour<AudioManager>.instance.SetMuteBGM(GameData.current.muteBGM);
            UpdateBGMUI(uiItem);
        }

        private void OnClickSE(UISubPageItem uiItem)
        {
            GameData.current.muteSE = !GameData.current.muteSE;
            SingletoneMonoBehaviour<AudioManager>.instance.SetMuteSE(GameData.current.muteSE);
            UpdateSEUI(uiItem);
        }

        private void OnClickDataTrans(UISubPageItem uiItem)
        {
            ChangeUI(MISCCtrl.UILayer_DataTrans);
        }

        /// <summary>
        /// Language switching leaves this scene entirely rather than changing layer.
        /// </summary>
        private void OnClickLanguage(UISubPageItem uiItem)
        {
            SingletoneMonoBehaviour<SceneSystem>.instance.ChangeScene(SceneName.SwitchLanguage, true);
        }

        /// <summary>
        /// Builds a mail link whose subject carries the current GameClock time. The body holds a
        /// block with the app version, the system and game languages, the OS and the save's uuid.
        /// Subject and body are escaped with EscapeUriString before the link is opened.
        /// </summary>
        private void OnClickSupport(UISubPageItem uiItem)
        {
            string title = String.Format("どこドラ問い合わせ | " + GameClock.Now.ToString("yyyy/MM/dd HH:mm:ss"));
            string body = String.Format("\r\n\r\n----------------\r\n" +
                                        "[サポート情報です削除しないでください | Support info. Do not remove]\r\n" +
                                        "{0}\r\n" + // Application.version
                                        "{1} / {2}\r\n" + // Application.systemLanguage, LanguageData.current.language
                                        "{3} / {4}\r\n" + // UnityEngine.SystemInfo.operatingSystem, UnityEngine.SystemInfo.operatingSystemFamily
                                         "{5}\r\n" + // GameData.current.uuid
                                        "{6}\r\n" + // GameClock.Now
                                        "----------------\r\n",
                Application.version,
                Application.systemLanguage, LanguageData.current.language,
                SystemInfo.operatingSystem, SystemInfo.operatingSystemFamily,
                GameData.current.uuid,
                GameClock.Now);
            string url = String.Format("mailto:{0}?subject={1}&body={2}", "info@support.example", System.Uri.EscapeUriString(title), System.Uri.EscapeUriString(body));
            Application.OpenURL(url);
        }

        /// <summary>
        /// Shows off or on text with the matching icon, book_03 when muted and book_02 when
        /// playing. It runs both from SetPage through _onDisplay and after each toggle.
        /// </summary>
        private void UpdateBGMUI(UISubPageItem uiItem)
        {
            var atlas = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Common);
            if (GameData.current.muteBGM) {
                uiItem._button.SetText("BGM\noff");
                uiItem._icon.sprite = atlas.GetSprite("icon_pict_book_03");
            }
            else {
                uiItem._button.SetText("BGM\non");
                uiItem._icon.sprite = atlas.GetSprite("icon_pict_book_02");
            }
        }

        /// <summary>
        /// Same layout as UpdateBGMUI, driven by muteSE.
        /// </summary>
        private void UpdateSEUI(UISubPageItem uiItem)
        {
            var atlas = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Common);
            if (GameData.current.muteSE) {
                uiItem._button.SetText("SE\noff");
                uiItem._icon.sprite = atlas.GetSprite("icon_pict_book_03");
            }
            else {
                uiItem._button.SetText("SE\non");
                uiItem._icon.sprite = atlas.GetSprite("icon_pict_book_02");
            }
        }
    }

    // 図鑑のドラゴンリストコンテンツ
    public class UIAlbumDragonItemsRoot : UIScrollItemsRoot
    {
        /// <summary>
        /// Factory hook so this list root creates UIAlbumDragonItem instances for its rows.
        /// </summary>
        protected override UIScrollItemBase CreateItem()
        {
            return new UIAlbumDragonItem();
        }
    }
    public class UIAlbumDragonItem : UIScrollItemBase
    {
        public GameObject _root;
        public UIButton _button;
        public UnityEngine.UI.Image _faceIcon;
        public UnityEngine.UI.Image _cursor;
        public UnityEngine.UI.Text _name;
        public UnityEngine.UI.Text _number;
        public UnityEngine.UI.Image _rankIcon;
        public UnityEngine.UI.Text _date;
        public UnityEngine.UI.Image _favoIcon;

        /// <summary>
        /// Caches one row's child components by fixed child names, which the row prefab must
        /// provide. RemoveAllListeners clears click listeners left on the UIButton, so a handler
        /// added later does not run alongside earlier ones.
        /// </summary>
        public override void Initialize(UIScrollItemsRoot itemsRoot, GameObject gameObject)
        {
            _root = gameObject;
            _faceIcon = gameObject.transform.Find("FaceIcon").GetComponent<UnityEngine.UI.Image>();
            _cursor = gameObject.transform.Find("Cursor").GetComponent<UnityEngine.UI.Image>();
            _name = gameObject.transform.Find("Name").GetComponent<UnityEngine.UI.Text>();
            _number = gameObject.transform.Find("Number").GetComponent<UnityEngine.UI.Text>();
            _rankIcon = gameObject.transform.Find("RankIcon").GetComponent<UnityEngine.UI.Image>();
            _date = gameObject.transform.Find("Date").GetComponent<UnityEngine.UI.Text>();
            _favoIcon = gameObject.transform.Find("Favo").GetComponent<UnityEngine.UI.Image>();

            _button = gameObject.GetComponent<UIButton>();
            _button.onClick.RemoveAllListeners();
        }
    }


    //! Album人物一覧用
    public class UIAlbumPersonItemsRoot : UIScrollItemsRoot
    {
        protected override UIScrollItemBase CreateItem()
        {
            return new UIAlbumPersonItem();
        }
    }

    public class UIAlbumPersonItem : UIScrollItemBase
    {
        public GameObject _root;
        public UIButton _button;
        public UnityEngine.UI.Image _icon;
        public UnityEngine.UI.Image _cursor;
        public GameObject _newMarkRoot;

        /// <summary>
        /// Same caching as the dragon row, with an icon, a cursor and the NewMark object.
        /// </summary>
        public override void Initialize(UIScrollItemsRoot itemsRoot, GameObject gameObject)
        {
            _root = gameObject;
            _icon = gameObject.transform.Find("Icon").GetComponent<UnityEngine.UI.Image>();
            _cursor = gameObject.transform.Find("Cursor").GetComponent<UnityEngine.UI.Image>();
            _newMarkRoot = gameObject.transform.Find("NewMark").gameObject;
            _button = gameObject.GetComponent<UIButton>();
            _button.onClick.RemoveAllListeners();
        }
    }

    public class UIAlbumStoryItemsRoot : UIScrollItemsRoot
    {
        protected override UIScrollItemBase CreateItem()
        {
            return new UIAlbumStoryItem();
        }
    }
    //! Album図鑑一覧用
    public class UIAlbumStoryItem : UIScrollItemBase
    {
        public GameObject _root;
        public UIButton _button;
        public UnityEngine.UI.Text _title;
        public UnityEngine.UI.Image _cursor;

        /// <summary>
        /// Caches the title Text and the cursor, then clears the button's listeners as the other
        /// rows do.
        /// </summary>
        public override void Initialize(UIScrollItemsRoot itemsRoot, GameObject gameObject)
        {
            _root = gameObject;
            _title = gameObject.transform.Find("Text").GetComponent<UnityEngine.UI.Text>();
            _cursor = gameObject.transform.Find("Cursor").GetComponent<UnityEngine.UI.Image>();
            _button = gameObject.GetComponent<UIButton>();
            _button.onClick.RemoveAllListeners();
        }
    }
}
