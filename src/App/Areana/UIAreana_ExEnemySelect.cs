/*
 * Shows the extra-arena battles for the rank held in the static startParam as a paged scroll list,
 * lets the player pick one, and starts that battle. OnOpen builds _battleInfoArray from master
 * data and save data, works out the page count from the number of enemy slots per page, and shows
 * the first page. The scroll then calls OnUpdateScrollItem to fill each page's slots. The
 * selection is kept in _selectedItem as an index into _battleInfoArray, and the cursor, the help
 * message and CoClickNext all read it. CoClickNext runs its checks and a confirmation, fills the
 * battle start parameters, takes the fee and changes scene.
 */
namespace App.Areana
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;
	using UnityEngine.UI;
	using App.MasterEnum;

	class UIAreana_ExEnemySelect : UILayer
	{
		/// <summary>
		/// Read by OnOpen to choose which battles to list, and reset to rank D by OnClose, so the
		/// rank must be set again before each opening.
		/// </summary>
		public static StartParam startParam = new StartParam();

		public class StartParam
		{
			public ExAreanaRank rank;

			public StartParam()
			{
				Clear();
			}

			public void Clear()
			{
				rank = ExAreanaRank.D;
			}
		}

		private Text _pageIndexText; // "1/1"
		private Text _progressText;

		private UIButton _leftArrowButton;
		private UIButton _rightArrowButton;

		/// <summary>
		/// Shown in the normal colour only while a battle is selected; SetSelectedItem switches it.
		/// </summary>
		private ButtonProxy _nextButton;

		// ページ数
		private int _pageIndex = -1;

		// battle系
		private BattleInfo[] _battleInfoArray;

		// スクロール系
		private int _pageNum;
		/// <summary>
		/// Each scroll item is a whole page of enemy slots, not a single battle.
		/// </summary>
		private InfiniteScroll _scroll;
		/// <summary>
		/// Enemy slots per page, counted from the UIScrollItemsRoot children in OnInitialize.
		/// Battle b sits on page b / _uiItemNumInPage.
		/// </summary>
		private int _uiItemNumInPage;

		// 選択
		private int _selectedItem = -1;


		private void SetInfoMessage(string msg)
		{
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, msg, InfoMessageSpeeker.Nav04);
		}


		/// <summary>
		/// One entry per listed battle, in master-data order. SetSelectedItem and CoClickNext index
		/// the array with UIEnemyItem.itemIndex, so that index is treated as the battle's position
		/// in the array.
		/// </summary>
		class BattleInfo
		{
			public Result.MatchMasterWrapper _mstWrapper;      // 戦闘データ
			public bool _opened;      // 開示済み？
			public bool _cleared;     // クリア済み？
		}

		//==============================================================
		// UILayer
		//==============================================================

		// デフォルトレイヤーに変更できる
		public override bool CanChangeToDefault()
		{
			return true;
		}

		// プッシュバックキーを押したとき
		// 終了したらtrueを返す
		public override bool OnPushBackKey()
		{
			// The back key behaves like the close button and returns to rank selection.
			OnClickClose();
			return true;
		}

		// 最初の初期化
		protected override void OnInitialize(GameObject root)
		{
			var window = _rootTrans.Find("win");

			// ページ番号
			_pageIndexText = window.Find("PageIndex").GetComponent<Text>();
			var scrollRect = window.GetComponentInChildren<ScrollRect>();
			_scroll = scrollRect.GetComponentInChildren<InfiniteScroll>();
			// スクロール更新処理の登録
			_scroll.Initialize(OnUpdateScrollItem);

			// １行毎の処理
			_scroll.onViewItemChange.AddListener((int scrollItemIndex) =>
			{
				// Drops page indices outside 0.._pageNum-1, so _pageIndex and the arrows are only
				// updated for real pages. With 3 pages, index 3 is ignored.
				if (scrollItemIndex < 0 || _pageNum <= scrollItemIndex)
				{
					return;
				}
				_pageIndex = scrollItemIndex;

				// テキスト
				_pageIndexText.text = string.Format("{0}/{1}", _pageIndex + 1, Mathf.Max(1, _pageNum));

				// ページ送り
				_leftArrowButton.gameObject.SetActive(_pageIndex > 0);
				// The arrows are hidden at the ends. With one page both are hidden; on page 2 of 3
				// both show.
				_rightArrowButton.gameObject.SetActive(_pageIndex < _pageNum - 1);
			});

			// スクロールアイテム
			_uiItemNumInPage = _scroll.GetComponentInChildren<UIScrollItemsRoot>(true).transform.childCount;

			// ページめくり
			_leftArrowButton = window.Find("LeftArrow").GetComponent<UIButton>();
			// The arrow handlers check their bounds again, so a click cannot move past the first
			// or last page.
			_leftArrowButton.onClick.AddListener(OnClickLeftArrow);
			_rightArrowButton = window.Find("RightArrow").GetComponent<UIButton>();
			_rightArrowButton.onClick.AddListener(OnClickRightArrow);

			// 閉じる
			var closeButton = window.Find("CloseButton").GetComponent<UIButton>();
			closeButton.onClick.AddListener(OnClickClose);

			// 進捗度表示
			_progressText = window.Find("WinProgress/Text").GetComponent<Text>();

			//「挑戦する」ボタン
			_nextButton = new ButtonProxy(
				 window.Find("NextButton"),
				 OnClickNext,
				 LTX.Common_Fight
			);
		}

		// ウインドウを開く直前
		protected override void OnOpen()
		{
			var dragonRace = GameData.current.currentDragon.raceData;
			var category = (DragonRaceCategory)dragonRace.category;
			// ウインドウタイトル
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(AppConst.AreanaRankTitle[(int)startParam.rank]);

			// 戦闘情報を設定する
			{
				var battleInfoList = new List<BattleInfo>();
				// Only battles of the chosen rank are listed, in the order the master data returns
				// them.
				var mstList = MasterData.ExAreana.SelectByRank((int)startParam.rank);
				battleInfoList.Capacity = mstList.Count;
				for (int i = 0; i < mstList.Count; i++)
				{
					var battleInfo = new BattleInfo
					{
						_mstWrapper = new Result.ExAreanaMatchMasterWrapper(mstList[i]),
						// 常時探索は開放済み
						_opened = true,
						_cleared = GameData.current.exAreanaData.IsBattleCleared(mstList[i].id),
					};
					battleInfoList.Add(battleInfo);
				}

				_battleInfoArray = battleInfoList.ToArray();
			}
			// With 7 battles and 3 slots per page, 7/3 = 2.33 rounds up to 3 pages, and the last
			// page fills 1 slot and hides 2. With no battles the count is 0.
			_pageNum = Mathf.CeilToInt((float)_battleInfoArray.Length / (float)_uiItemNumInPage);
			_scroll.SetMaxScrollItem(_pageNum);
			// Every opening returns to the first page, whatever page was shown last time.
			_scroll.SetViewItemIndex(0);

			// 進捗度表示
			var totalClearedNum = GameData.current.exAreanaData.ranks[(int)startParam.rank].GetClearedBattleNum();
			// The cleared count comes from the rank's save data, while the total is the number of
			// battles just listed.
			_progressText.text = string.Format(LTX.Areana_EnemySelect_Progress, totalClearedNum, _battleInfoArray.Length);

			// ヘルプメッセージを表示
			if (_pageNum > 1)
			{
				SetInfoMessage(LTX.Areana_EnemySelect_MultiPageHelp);
			}
			else
			{
				SetInfoMessage(LTX.Areana_EnemySelect_SinglePageHelp);
			}

			// Clears any selection left from an earlier opening, which may have been another rank,
			// and sets the challenge button to its unselected colour.
			SetSelectedItem(null);
		}

		// ウインドウを閉じる直前
		protected override void OnClose()
		{
			startParam.Clear();
		}

		// スクロールアイテムを更新
		void OnUpdateScrollItem(int scrollItemIndex, GameObject scrollItemRoot)
		{
			// First battle index on this page. Page 2 with 3 slots starts at battle 6.
			var battleNo = scrollItemIndex * _uiItemNumInPage;
			var uiItemRoot = scrollItemRoot.GetComponentInChildren<UIScrollItemsRoot>();
			var albumData = GameData.current.albumData;

			// battleNo only advances for filled slots, so slots past the last battle fall through
			// to the hide step.
			for (int i = 0; i < uiItemRoot.uiItems.Length; i++)
			{
				var uiItem = uiItemRoot.uiItems[i] as UIEnemyItem;

				if (battleNo < _battleInfoArray.Length)
				{
					uiItem._root.SetActive(true);

					var battleInfo = _battleInfoArray[battleNo];
					var mstWrapper = battleInfo._mstWrapper;
					var cleared = battleInfo._cleared;

					// 登場人物をアルバムにセットしておく
					if (mstWrapper.person != Person.None)
					{
						// Showing a row adds its character to the album as a side effect.
						albumData.AddPerson(mstWrapper.person);
					}

					// 未開示
					if (!battleInfo._opened)
					{
						// A locked row cannot be clicked, and its reward and fee texts are masked.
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
					else
					{
						uiItem._button.interactable = true;
						// The slot is refilled whenever its page is drawn, so the click handler is
						// set here for the battle shown now.
						uiItem._button.onClick.SetListener(() => SetSelectedItem(uiItem));
						uiItem._nameText.text = mstWrapper.name;
						// Counts only the leading non-empty rounds. Rounds [A, B, None, C] show 2.
						uiItem._roundText.text = string.Format(LTX.Areana_EnemySelect_EnemyRound, mstWrapper.rounds.TakeWhile(x => x != Enemy.None).Count());
						uiItem._faceIcon.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Areana).GetSprite(string.Format("icon_{0}", mstWrapper.chara));
						uiItem._completeIcon.enabled = cleared;
						// A cleared battle shows the repeat reward; an uncleared one shows the
						// first-clear reward, and the reward item and count below follow the same
						// choice.
						uiItem._labelReward.text = (cleared ? LTX.Areana_EnemySelect_EnemyReward : LTX.Areana_EnemySelect_EnemyFirstReward);

						// 報酬設定
						var rwItem = cleared ? mstWrapper.rewardItem : mstWrapper.firstRwdItem;
						var rwItemNum = cleared ? mstWrapper.rewardItemNum : mstWrapper.firstRwdItemNum;

						// 無し
						if (rwItem == Item.None)
						{
							// With no reward item, the reward line is hidden.
							uiItem._rewards[0]._root.SetActive(false);
						}
						else
						{
							uiItem._rewards[0]._root.SetActive(true);
							// Item_0501(お金)
							if (rwItem == Item.Item_0501)
							{
								// Money and DP use fixed icons and their own number formats
								// instead of an item master lookup.
								uiItem._rewards[0]._icon.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Common).GetSprite("gold_02");
								uiItem._rewards[0]._text.text = Utility.MakeMoneyText(rwItemNum);
							}
							// Item_0502(DP)
							else if (rwItem == Item.Item_0502)
							{
								uiItem._rewards[0]._icon.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Common).GetSprite("dp_02");
								uiItem._rewards[0]._text.text = Utility.MakeDPText(rwItemNum);
							}
							// アイテム
							else
							{
								var rwItemMst = MasterData.Item.Select(rwItem);
								var itemIcon = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB).GetSprite(rwItemMst.iconName);
								// The item icon is looked up in the IconsB atlas first and then in
								// IconsP.
								if (itemIcon == null)
								{
									itemIcon = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsP).GetSprite(rwItemMst.iconName);
								}
								uiItem._rewards[0]._icon.sprite = itemIcon;
								// For example, an item with count 3 shows its name followed by
								// "x3".
								uiItem._rewards[0]._text.text = string.Format("{0} x{1}", rwItemMst.name, rwItemNum);
							}
						}

						// 挑戦料
						if (mstWrapper.mstExAreana.fee == 0)
						{
							// The second reward slot shows the entry fee and is hidden when the
							// fee is 0.
							uiItem._rewards[1]._root.SetActive(false);
						}
						else
						{
							uiItem._rewards[1]._root.SetActive(true);
							uiItem._rewards[1]._text.text = Utility.MakeMoneyText(mstWrapper.mstExAreana.fee);
						}
					}

					// 選択カーソル
					uiItem._cursor.enabled = _selectedItem == uiItem.itemIndex;

					// The cursor above is shown only on the slot whose itemIndex matches the
					// selection, so it stays correct when a page is redrawn; continue skips the
					// hide step below.
					battleNo++;
					continue;
				}

				// Scrollに渡すものが存在しない場合は非表示にしておく。
				uiItem._root.SetActive(false);
			}
		}

		// 選択アイテムの変更
		void SetSelectedItem(UIEnemyItem uiItem)
		{
			// Turns off the old cursor first, through the page that holds it, so at most one
			// cursor shows.
			if (_selectedItem >= 0)
			{
				// 選択中のカーソルを非表示にしとく
				_scroll.PerformItemInPages<UIEnemyItem>(_selectedItem, (a) => { a._cursor.enabled = false; });
			}

			if (uiItem != null)
			{
				_selectedItem = uiItem.itemIndex;
				// 選択中のカーソルを設定
				_scroll.PerformItemInPages<UIEnemyItem>(_selectedItem, (a) => { a._cursor.enabled = true; });

				// ボタンの色を変える
				_nextButton.SetColor(true);

				// 説明文
				var battleInfo = _battleInfoArray[uiItem.itemIndex];
				// The selected battle's help text replaces the paging help shown on open.
				SetInfoMessage(battleInfo._mstWrapper.helpText);
			}
			else
			{
				// -1 means nothing is selected; CoClickNext then shows an error and does not start
				// a battle.
				_selectedItem = -1;
				_nextButton.SetColor(false);
			}
		}


		//==============================================================
		// ボタンを押したとき
		//==============================================================

		// 「挑戦する」
		void OnClickNext()
		{
			// A coroutine, because each check waits for the player to close a dialog.
			StartCoroutine(CoClickNext());
		}
		IEnumerator CoClickNext()
		{
			// 選択アイテム
			if (_selectedItem < 0)
			{
				yield return DialogWindow.CoOpenYes(LTX.Areana_EnemySelect_NotSelectedError);
				yield break;
			}

			// 御用聞き中は挑戦できない
			if (GameData.current.advData.goingOn)
			{
				yield return DialogWindow.CoOpenYes(LTX.Areana_EnemySelect_GoingADVError);
				yield break;
			}

			// 本当に挑戦する？
			var mstWrapper = _battleInfoArray[_selectedItem]._mstWrapper;

			// お金が足りない
			if (mstWrapper.fee > 0 && !GameData.current.IsMoneyEnought(mstWrapper.fee))
			{
				yield return DialogWindow.CoOpenYes(LTX.Areana_EnemySelect_NotEnoughMoney);
				yield break;
			}

			// ok?
			if (mstWrapper.fee > 0)
			{
				// Battles with a fee use a confirmation that also shows the amount.
				yield return DialogWindow.CoOpenYesNo(string.Format(LTX.Areana_EnemySelect_ExBattleConfirm, mstWrapper.name, Utility.MakeMoneyText(mstWrapper.fee)));
			}
			else
			{
				yield return DialogWindow.CoOpenYesNo(string.Format(LTX.Areana_EnemySelect_BattleConfirm, mstWrapper.name));
			}

			// Only an explicit No stops here; any other result goes on to start the battle.
			if (DialogWindow.result == DialogWindow.Result.No)
			{
				yield break;
			}

			// セットアップ
			{
				// The battle scene reads this static start parameter object, so it must be filled
				// before ChangeScene.
				var btStartParam = (App.Battle.BattleCtrl.startParam);

				// ドラゴン情報をゲームデータから作ってセット
				btStartParam.SetPlayerByGameData();

				btStartParam._enemyCharaID = mstWrapper.chara;
				btStartParam._enemyRod = Inventory.Rod.Create(mstWrapper.rod);
				// ドラゴン
				for (int i = 0; i < mstWrapper.rounds.Length; i++)
				{
					// Empty rounds are written as null, so every enemy slot up to rounds.Length is
					// set for this battle. _enemyDragonDataArray must be at least that long.
					var enemy = mstWrapper.rounds[i];

					// 無し
					if (enemy == Enemy.None)
					{
						btStartParam._enemyDragonDataArray[i] = null;
					}
					// あり
					else
					{
						btStartParam._enemyDragonDataArray[i] = DragonData.CreateFromEnemy(enemy);
					}
				}
				btStartParam._mstWrapper = mstWrapper;
			}

			// お金消費
			if (mstWrapper.fee > 0)
			{
				// The fee is taken only after the confirmation and the setup, just before the
				// scene change.
				GameData.current.ConsumeMoney(mstWrapper.fee);
				AudioManager.instance.PlaySE(SoundEffect.BuyItem);
			}

			SceneSystem.instance.ChangeScene(SceneName.Battle);
		}

		// 「もどる」
		void OnClickClose()
		{
			// Goes back to the rank selection window.
			ChangeUI("ExRankSelect", false);
		}

		// 「左矢印」
		void OnClickLeftArrow()
		{
			if (_pageIndex > 0)
			{
				_scroll.SetViewItemIndex(_pageIndex - 1);
			}
		}

		// 「右矢印」
		void OnClickRightArrow()
		{
			if (_pageIndex < _pageNum - 1)
			{
				_scroll.SetViewItemIndex(_pageIndex + 1);
			}
		}
	}

}
