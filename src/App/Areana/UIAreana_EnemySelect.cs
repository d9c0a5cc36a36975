/*
 * Shows the enemy list for one arena rank or one championship category, chosen through the static
 * startParam before the layer opens, and starts a battle against the picked entry. OnOpen turns
 * master data into a BattleInfo array and splits it into pages, each holding as many entries as
 * the scroll template has slots, then resets the selection. The InfiniteScroll calls
 * OnUpdateScrollItem to fill each page it shows. Taps go to SetSelectedItem, which keeps one index
 * in _selectedItem and moves the cursor. The Next button runs CoClickNext, which fills
 * BattleCtrl.startParam and switches to the Battle scene, and OnClose resets startParam to its
 * defaults.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

using App.Battle;
using App.MasterData;
using App.MasterEnum;
using App.Result;

namespace App.Areana
{
	/// <summary>
	/// Most of its state is rebuilt on each OnOpen; _pageIndex and _selectedItem use -1 to mean
	/// none.
	/// </summary>
	class UIAreana_EnemySelect : UILayer
	{
        private Text _pageIndexText;
        private Text _progressText;
        private UIButton _leftArrowButton;
        private UIButton _rightArrowButton;
        private ButtonProxy _nextButton;
		/// <summary>
		/// One entry per battle in master-data order; an entry's position is the index kept in
		/// _selectedItem and passed to PerformItemInPages.
		/// </summary>
		private BattleInfo[] _battleInfoArray;
        private int _pageNum;
        private int _pageIndex = -1;
		private int _selectedItem = -1;
        private InfiniteScroll _scroll;
        /// <summary>
        /// Number of enemy slots on one scroll page, taken in OnInitialize from the child count of
        /// the items root.
        /// </summary>
        private int _uiItemNumInPage;
        /// <summary>
        /// The button currently showing the tutorial tap arrow, either an enemy slot or the Next
        /// button, so a declined confirmation can point at it again.
        /// </summary>
        private UIButton _tutorialTapArrowButton;

        /// <summary>
        /// Filled by the caller before opening: championship picks the championship list for the
        /// current dragon's category, otherwise rank picks the arena list; Clear restores
        /// non-championship rank D.
        /// </summary>
        public class StartParam
        {
            public bool championship;
            public AreanaRank rank;

            public StartParam()
            {
                Clear();
            }
            public void Clear()
            {
                championship = false;
                rank = AreanaRank.D;
            }
        }

        /// <summary>
        /// Shared by all instances and reset in OnClose, so each opening must set it first or it
        /// gets the defaults.
        /// </summary>
        static public StartParam startParam = new StartParam();

        /// <summary>
        /// Per-battle view state; _opened false renders the slot as unknown and untappable,
        /// _cleared switches the reward shown.
        /// </summary>
        class BattleInfo
        {
            public MatchMasterWrapper _mstWrapper;
            public bool _opened;
            public bool _cleared;
        }

		void SetInfoMessage(string msg)
		{
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, msg, InfoMessageSpeeker.Nav04);
		}

		public override bool CanChangeToDefault()
		{
			return true;
		}
		/// <summary>
		/// The back key closes the layer the same way as the close button and reports the key as
		/// handled.
		/// </summary>
		public override bool OnPushBackKey()
		{
			OnClickClose ();
			return true;
		}



		protected override void OnInitialize(GameObject root)
		{
            var win = _rootTrans.Find("win");
            _pageIndexText = win.Find("PageIndex").GetComponent<Text>();
            var scrollRect = win.GetComponentInChildren<ScrollRect>();
            _scroll = scrollRect.GetComponentInChildren<InfiniteScroll>();
            _scroll.Initialize(OnUpdateScrollItem);
			// The arrow fields are assigned further down; this listener only reads them when it
			// fires.
			_scroll.onViewItemChange.AddListener((scrollItemIndex) => {

                // Indices outside 0.._pageNum-1 are ignored, so an empty list (_pageNum 0) never
                // updates the counter or the arrows.
                if (scrollItemIndex < 0 || scrollItemIndex >= _pageNum) return;
                _pageIndex = scrollItemIndex;

                // One-based counter: page index 1 of 3 pages reads 2/3. The left arrow hides on
                // the first page and the right arrow on the last.
                _pageIndexText.text = string.Format("{0}/{1}", 
                    _pageIndex+1, 
                    Mathf.Max(1, _pageNum)
                    );

                _leftArrowButton.gameObject.SetActive(_pageIndex>0);
                _rightArrowButton.gameObject.SetActive(_pageIndex < _pageNum - 1);
            });
            // includeInactive is true, so hidden template slots still count toward the page size.
            _uiItemNumInPage = _scroll.GetComponentInChildren<UIScrollItemsRoot>(true).transform.childCount;

			_leftArrowButton = win.Find("LeftArrow").GetComponent<UIButton>();
            _leftArrowButton.onClick.AddListener(OnClickLeftArrow);

            _rightArrowButton = win.Find("RightArrow").GetComponent<UIButton>();
            _rightArrowButton.onClick.AddListener(OnClickRightArrow);

			var closeButton = win.Find("CloseButton").GetComponent<UIButton>();
			closeButton.onClick.AddListener(OnClickClose);

            _progressText = win.Find("WinProgress/Text").GetComponent<Text>();

            _nextButton = new ButtonProxy(win.Find("NextButton"), OnClickNext, LTX.Common_Fight);
        }

        protected override void OnOpen()
		{
            {
                // The current dragon's race category picks both the championship header name and,
                // in championship mode, the match list.
                var category = (App.MasterEnum.DragonRaceCategory) GameData.current.currentDragon.raceData.category;
                if (startParam.championship) {
                    var categoryMst = App.MasterData.DragonRaceCategory.Select(category);
                    SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(categoryMst.championshipName);
                }
                else {
                    SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(AppConst.AreanaRankTitle[(int)startParam.rank]);
                }

                // Every entry is built as opened; cleared comes from the save data's flag for that
                // battle id.
                var battleInfoList = new List<BattleInfo>();
                if (startParam.championship) {
                    var mstList = MasterData.ChampionShip.SelectByCategory(category);
                    battleInfoList.Capacity = mstList.Count;
                    for (int i = 0; i < mstList.Count; i++) {
                        battleInfoList.Add(new BattleInfo()
                        {
                            _mstWrapper = new ChampionMatchMasterWrapper(mstList[i]),
                            _opened = true,
                            _cleared = GameData.current.championshipData.IsBattleCleared(mstList[i].id),
                        });
                    }
                }
                else {
                    var mstList = App.MasterData.Areana.SelectByRank((int)startParam.rank);
                    battleInfoList.Capacity = mstList.Count;
                    for (int i = 0; i < mstList.Count; i++) {
                        battleInfoList.Add(new BattleInfo()
                        {
                            _mstWrapper = new AreanaMatchMasterWrapper(mstList[i]),
                            _opened = true,
                            _cleared = GameData.current.areanaData.IsBattleCleared(mstList[i].id),
                        });
                    }
                }

                _battleInfoArray = battleInfoList.ToArray();
                // The page count rounds up: 7 battles with 3 slots per page gives CeilToInt(7/3) =
                // 3 pages, and the last page holds one entry.
                _pageNum = Mathf.CeilToInt((float)_battleInfoArray.Length / (float)_uiItemNumInPage);
                _scroll.SetMaxScrollItem(_pageNum);
                _scroll.SetViewItemIndex(0);

                // The progress counter reads its cleared count from save data per category or per
                // rank, not from the _cleared flags above, and shows it against the number of
                // listed battles.
                int clearNum = 0;
                if (startParam.championship) {
                    var categoryData = GameData.current.championshipData.GetCategory((int)category);
                    clearNum = categoryData.GetClearedBattleNum();
                }
                else {
                    clearNum = GameData.current.areanaData.ranks[(int)startParam.rank].GetClearedBattleNum();
                }
                _progressText.text = string.Format(LTX.Areana_EnemySelect_Progress, clearNum, _battleInfoArray.Length);
            }

            if (_pageNum > 1) {
                SetInfoMessage(LTX.Areana_EnemySelect_MultiPageHelp);
            }
            else {
                SetInfoMessage(LTX.Areana_EnemySelect_SinglePageHelp);
            }

            // Clears any cursor left from a previous opening and shows the Next button in its off
            // colour.
            SetSelectedItem(null);
		}
		protected override void OnClose()
		{
            startParam.Clear();
		}
        /// <summary>
        /// Fills page scrollItemIndex: slot i shows battle scrollItemIndex*_uiItemNumInPage+i, and
        /// slots past the end are hidden. With 3 slots per page and 7 battles, page 2 shows battle
        /// 6 and hides its last two slots.
        /// </summary>
        void OnUpdateScrollItem(int scrollItemIndex, GameObject scrollItemRoot)
        {
            int baseIndex = scrollItemIndex * _uiItemNumInPage;

            var itemRoot = scrollItemRoot.GetComponentInChildren<UIScrollItemsRoot>();
            var album = GameData.current.albumData;
            for (int i = 0; i < itemRoot.uiItems.Length; i++) {
                var uiItem = itemRoot.uiItems[i] as UIEnemyItem;
                if (baseIndex < _battleInfoArray.Length) {
                    uiItem._root.SetActive(true);

                    var info = _battleInfoArray[baseIndex];
                    var mstWrapper = info._mstWrapper;
                    var cleared = info._cleared;

                    // Filling an entry that has a person registers that person in the album data,
                    // so paging through the list records opponents.
                    if (mstWrapper.person != MasterEnum.Person.None) {
                        album.AddPerson(mstWrapper.person);
                    }

                    // Unopened entries show placeholder texts, no face and a non-interactive
                    // button.
                    if (info._opened == false) {
                        uiItem._button.interactable = false;
                        uiItem._nameText.text = LTX.Areana_EnemySelect_EnemyUnknown;
                        uiItem._roundText.text = LTX.Areana_EnemySelect_EnemyUnknownRound;
                        uiItem._faceIcon.sprite = null;
                        uiItem._completeIcon.enabled = false;
                        uiItem._labelReward.text = LTX.Areana_EnemySelect_EnemyFirstReward;
                        uiItem._rewards[0]._text.text = LTX.Areana_EnemySelect_EnemyUnknown;
                        uiItem._rewards[1]._root.SetActive(true);
                        uiItem._rewards[1]._text.text = LTX.Areana_EnemySelect_EnemyUnknown;
                    }
                    else {
                        uiItem._button.interactable = true;
                        uiItem._button.onClick.SetListener(() => {
                            SetSelectedItem(uiItem);
                        });
                        uiItem._nameText.text = mstWrapper.name;
                        // Counts rounds up to the first Enemy.None, e.g. rounds [A, B, None, C]
                        // show 2.
                        uiItem._roundText.text = string.Format(LTX.Areana_EnemySelect_EnemyRound,
                                                               mstWrapper.rounds.TakeWhile(x => x != MasterEnum.Enemy.None).Count()
                            );
                        uiItem._faceIcon.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Areana).GetSprite(string.Format("icon_{0}", mstWrapper.chara));
                        uiItem._completeIcon.enabled = cleared;
                        // Before the battle is cleared, the label and both rewards show the
                        // first-clear reward; after that they show the repeat reward.
                        uiItem._labelReward.text = cleared ? 
                            LTX.Areana_EnemySelect_EnemyReward : LTX.Areana_EnemySelect_EnemyFirstReward;

                        uiItem._rewards[0]._text.text = Utility.MakeMoneyText(cleared ? mstWrapper.rewardMoney : mstWrapper.firstRwdMoney);
                        var rewardItemId = cleared ? mstWrapper.rewardItem : mstWrapper.firstRwdItem;
                        // An item id of None leaves rewardItem null, which hides the item reward
                        // row.
                        var rewardItem = rewardItemId != App.MasterEnum.Item.None ? App.MasterData.Item.Select(rewardItemId) : null;
                        if (rewardItem == null) {
                            uiItem._rewards[1]._root.SetActive(false);
                        }
                        else {
                            uiItem._rewards[1]._root.SetActive(true);
                            uiItem._rewards[1]._icon.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB).GetSprite(rewardItem.iconName);
                            uiItem._rewards[1]._text.text = rewardItem.name;
                        }

                        // During the enemy-select tutorial step, slot 0 of each page that gets
                        // filled takes the tap arrow and becomes the remembered arrow button.
                        if (GameData.current.storyProgress == StoryProgress.SelectEnemy && i == 0) {
                            //  チュートリアル、最初の城の位置を矢印で指し示す
                            uiItem._button.SetTapArrow();
                            _tutorialTapArrowButton = uiItem._button;
                        }
                    }
                    // Set on every fill, so a reused slot shows the cursor only when its itemIndex
                    // matches the selection.
                    uiItem._cursor.enabled = _selectedItem == uiItem.itemIndex;
                    baseIndex++;
                }
                else {
                    uiItem._root.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Keeps a single selection: turns the cursor off at the old index, then on at the new one
        /// and shows its help text; null clears the selection and sets Next to its off colour.
        /// </summary>
        void SetSelectedItem(UIEnemyItem uiItem)
        {
            if (_selectedItem >= 0) {
                //  いままで選んでたのOFF
                _scroll.PerformItemInPages<UIEnemyItem>(_selectedItem, (item) => {
                    item._cursor.enabled = false;
                });
            }

            if (uiItem != null) {
                _selectedItem = uiItem.itemIndex;
                _scroll.PerformItemInPages<UIEnemyItem>(_selectedItem, (item) => {
                    item._cursor.enabled = true;
                });
                _nextButton.SetColor(true);

                // itemIndex also serves as the index into _battleInfoArray.
                var info = _battleInfoArray[uiItem.itemIndex];
                SetInfoMessage(info._mstWrapper.helpText);


                // In the tutorial the arrow moves from the enemy slot to the Next button.
                if (GameData.current.storyProgress == StoryProgress.SelectEnemy) {
                    //  チュートリアル、次へ矢印で指し示す
                    _nextButton._button.SetTapArrow();
                    _tutorialTapArrowButton = _nextButton._button;
                }
            }
            else {
                _selectedItem = -1;
                _nextButton.SetColor(false);
            }

        }

        void OnClickNext()
        {
            StartCoroutine(CoClickNext(), false);
        }
        /// <summary>
        /// Checks run in order: nothing selected, then an ADV still going on, then a yes/no
        /// confirmation; each failure shows a dialog and stops without leaving the scene.
        /// </summary>
        IEnumerator CoClickNext()
        {
            if (_selectedItem < 0) {
                yield return DialogWindow.CoOpenYes(LTX.Areana_EnemySelect_NotSelectedError, LTX.Common_OK);
                yield break;
            }
            if (GameData.current.advData.goingOn) {
                yield return DialogWindow.CoOpenYes(LTX.Areana_EnemySelect_GoingADVError, LTX.Common_OK);
                yield break;
            }

            var mstWrapper = _battleInfoArray[_selectedItem]._mstWrapper;

            yield return DialogWindow.CoOpenYesNo(string.Format(LTX.Areana_EnemySelect_BattleConfirm, mstWrapper.name));
            // On No during the tutorial, the arrow is shown again on whichever button last held
            // it.
            if (DialogWindow.result == DialogWindow.Result.No) {
                if (GameData.current.storyProgress == StoryProgress.SelectEnemy) {
                    _tutorialTapArrowButton.SetTapArrow();
                }
                yield break;
            }


            // Fills the battle's shared start parameters in place before the scene change.
            var param = BattleCtrl.startParam;

            param.SetPlayerByGameData();

            param._enemyCharaID = mstWrapper.chara;
            param._enemyRod = Inventory.Rod.Create(mstWrapper.rod);
            // One slot per master round; rounds of Enemy.None become null entries, so the array
            // keeps the master round positions.
            for (int i = 0; i < mstWrapper.rounds.Length; i++) {
                var round = mstWrapper.rounds[i];
                param._enemyDragonDataArray[i] = round != MasterEnum.Enemy.None ? DragonData.CreateFromEnemy(round) : null;
            }
            param._mstWrapper = mstWrapper;

            // The tutorial step advances only once a battle is confirmed.
            if (GameData.current.storyProgress == StoryProgress.SelectEnemy) {
                //  チュートリアルAreana敵選択 進行更新
                GameData.current.storyProgress = StoryProgress.PlayBattle;
            }

            SingletoneMonoBehaviour<SceneSystem>.instance.ChangeScene(SceneName.Battle, true);
        }


        /// <summary>
        /// Championship lists go back to the default layer, rank lists to the rank selection layer.
        /// </summary>
        void OnClickClose()
        {
            if (startParam.championship) {
                ChangeUI("Default", false);
            }
            else {
                ChangeUI("RankSelect", false);
            }
        }
        /// <summary>
        /// Both arrows only move within 0.._pageNum-1; the page counter and arrows update through
        /// onViewItemChange.
        /// </summary>
        void OnClickLeftArrow()
        {
            if (_pageIndex > 0) {
                _scroll.SetViewItemIndex(_pageIndex - 1);
            }
        }
        void OnClickRightArrow()
        {
            if (_pageIndex < _pageNum - 1) {
                _scroll.SetViewItemIndex(_pageIndex + 1);
            }
        }
    }
}
