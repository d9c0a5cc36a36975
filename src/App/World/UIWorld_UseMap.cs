/*
 * Lists the maps the player owns so one can be used to start an adventure, discarded, or, in share
 * mode, posted as a share message with a screenshot. The caller must set the static startParam
 * before the layer opens, because OnOpen, InitializeItems, SetSelectedItem and CoShare all read
 * startParam.forShare and OnClose sets it back to null. InitializeItems builds _mapItems from the
 * inventory in reverse order and splits it into pages of _uiItemNumInPage slots. The scroll view
 * fills each page through OnUpdateScrollItem, and _selectedItem indexes _mapItems for the use,
 * discard and share handlers.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using TALVORA.Common;
using App;
using App.Network;
using CallbackDefinitions;
using App.World.MapList;
using Networking;

namespace App.World
{
	public class UIWorld_UseMap : UILayer
	{
		/// <summary>
		/// Options for one opening of the layer; since OnClose resets the static field to null,
		/// each opening needs a new instance.
		/// </summary>
		public class StartParam
		{
			public bool forShare;	// シェア用のマップ選択が行われたならばtrue
		}
		public static StartParam startParam = null;
			
		Text _pageIndexText;
		UIButton _leftArrowButton;
		UIButton _rightArrowButton;
		ButtonProxy _useButton;
		ButtonProxy _discardButton;
		ButtonProxy _twLogoutButton;

		/// <summary>
		/// Page shown by the scroll view, kept in step by the onViewItemChange listener and used by
		/// the arrow buttons.
		/// </summary>
		int _pageIndex;
		/// <summary>
		/// Page count, ceil(item count / slots per page); 0 when there are no items.
		/// </summary>
		int _pageNum;
		InfiniteScroll _scroll;
		/// <summary>
		/// Slots per page, taken from the child count of the scroll item root, inactive children
		/// included.
		/// </summary>
		int _uiItemNumInPage;

		GameObject _titleRoot;
		Text _titleText;
		/// <summary>
		/// Index into _mapItems of the selected entry, or -1 for none; it is the list index, not
		/// the inventory index.
		/// </summary>
		int _selectedItem = -1;

		/// <summary>
		/// Display list in reverse inventory order, so the last inventory entry is shown first.
		/// </summary>
		List<MapListItem> _mapItems;

		/// <summary>
		/// Indexed by MapCategory value; only Cave, Special and Ability get panels, and
		/// SetDetailPanel skips the null slots.
		/// </summary>
		DetailPanel[] _detailPanels = new DetailPanel[(int)App.MasterEnum.MapCategory.MaxNum];

		// シェア済みなら True.
		public static bool _realPostTwitter = false;

		void SetInfoMessage(string msg)
		{
			// おしらせぶぶんは吹き出しに変更するかもしれませんので、
			// こちらを使用してください。
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, msg, InfoMessageSpeeker.Nav02);
		}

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

			// スクロールビュー初期化
			var scrollRect = win.GetComponentInChildren<ScrollRect>();
			_scroll = scrollRect.GetComponentInChildren<InfiniteScroll>();
			_scroll.Initialize(OnUpdateScrollItem);
			_scroll.onViewItemChange.AddListener(scrollItemIndex =>
			{
				// Ignores indices outside the current pages; for example, page index 2 of 5 shows
				// "3/5" and leaves both arrows visible.
				if (scrollItemIndex < 0 || scrollItemIndex >= _pageNum)
					return;

				_pageIndex = scrollItemIndex;
				_pageIndexText.text = $"{(_pageIndex + 1)}/{Mathf.Max(1, _pageNum)}";
				_leftArrowButton.gameObject.SetActive(_pageIndex > 0);
				_rightArrowButton.gameObject.SetActive(_pageIndex < _pageNum - 1);
			});
			// Passing true counts inactive slots too, so the page size does not change when slots
			// are hidden.
			_uiItemNumInPage = _scroll.GetComponentInChildren<UIScrollItemsRoot>(true).transform.childCount;

			// 詳細表示パネル初期化
			_detailPanels[(int)App.MasterEnum.MapCategory.Cave] = new DetailPanel_Cave(win.Find("BG/Cave"));
			_detailPanels[(int)App.MasterEnum.MapCategory.Special] = new DetailPanel_Special(win.Find("BG/Special"));
			_detailPanels[(int)App.MasterEnum.MapCategory.Ability] = new DetailPanel_Ability(win.Find("BG/Ability"));
			_titleRoot = win.Find("Title").gameObject;
			_titleText = _titleRoot.GetComponentInChildren<Text>();

			// 前の巻物ボタン 初期化
			_leftArrowButton = _rootTrans.FindRecursive("LeftArrow").GetComponent<UIButton>();
			_leftArrowButton.onClick.SetListener(OnClickLeftArrow);
			_rightArrowButton = _rootTrans.FindRecursive("RightArrow").GetComponent<UIButton>();
			_rightArrowButton.onClick.SetListener(OnClickRightArrow);

			// 巻物画面 閉じるボタン 初期化
			UIButton closeButton = _rootTrans.FindRecursive("CloseButton").GetComponent<UIButton>();
			closeButton.onClick.SetListener(OnClickClose);

			// つかうボタン 初期化
			_useButton = new ButtonProxy(_rootTrans.FindRecursive("UseButton"), OnClickUse);

			// すてるボタン 初期化
			_discardButton = new ButtonProxy(_rootTrans.FindRecursive("DiscardButton"), OnClickDiscard);

			// TWログアウトボタン 初期化
			_twLogoutButton = new ButtonProxy(_rootTrans.FindRecursive("TWLogoutButton"), OnClickTwitterLogout);
		}

		/// <summary>
		/// Rebuilt on every open, so the shared or discarded maps that were removed from the list
		/// do not come back.
		/// </summary>
		void InitializeItems()
		{
			// 所持している巻物のデータからUI表示用のアイテムリストを作る
			var inventory = GameData.current.inventory;
			var mapItems = new List<MapListItem>(inventory._mapList.Count);
			for (int index = 0; index < inventory._mapList.Count; ++index)
			{
				var mapData = inventory._mapList[index];

				// シェア用表示中ならばタグの付いているものは表示しない
				if (startParam.forShare)
				{
					// すでに他ユーザーにシェア済み
					if (mapData.shared)
					{
						continue;
					}
					// シェアでもらった時点で表示しない
					if (mapData.earnReason == MapEarnReason.Share)
					{
						continue;
					}
				}

				// Create may return null for map data it cannot show, and that entry is skipped.
				var item = MapListItem.Create(mapData, new MapListItemExternalControl_Typical(startParam.forShare));
				if (item == null)
					continue;

				mapItems.Add(item);
			}
			_mapItems = mapItems;
			_mapItems.Reverse();

			// スクロール初期化
			_pageNum = Mathf.CeilToInt((float) _mapItems.Count / (float) _uiItemNumInPage);
			_scroll.SetMaxScrollItem(_pageNum);
			_scroll.SetViewItemIndex(0);

			// Clears the selection, so the buttons stay disabled and the details hidden until the
			// user picks a map.
			SetSelectedItem(null);
		}

		protected override void OnOpen()
		{
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetMenuWinText(LTX.World_UseMap_WinTitle);

			// シェア用表示フラグを見て、アイテムの表示方式を切り替える
			if (startParam.forShare)
			{
				// シェアする表示にする
				_useButton.SetText(LTX.World_UseMap_ShareButton);
				// SetListener replaces the previous handler, so the same button runs OnClickShare
				// here and OnClickUse in normal mode.
				_useButton._button.onClick.SetListener(OnClickShare);
				_discardButton.SetActive(false);

				_twLogoutButton.SetActive(true);
				_twLogoutButton.SetText(LTX.World_UseMap_TWLogoutButton);

				SingletoneMonoBehaviour<StoryUICtrl>.instance.ShowTutorialIfNeverShow(App.MasterEnum.Tutorial.Tutorial_017);
			}
			else
			{
				// 通常表示
				_useButton.SetText(LTX.World_UseMap_UseButton);
				_useButton._button.onClick.SetListener(OnClickUse);
				_discardButton.SetActive(true);
				_discardButton.SetText(LTX.World_UseMap_DropButton);

				_twLogoutButton.SetActive(false);
			}

			// Runs after the buttons are set up, because SetSelectedItem(null) inside it disables
			// the buttons that were just configured.
			InitializeItems();
			SetInfoMessage(LTX.World_UseMap_Help);
		}

		protected override void OnClose()
		{
			startParam = null;

			GameData.Save();
		}

		/// <summary>
		/// Fills one page: page n starts at item n * slots, so with 3 slots, page 2 shows items 6,
		/// 7 and 8, and any slot past the end of the list is hidden.
		/// </summary>
		private void OnUpdateScrollItem(int scrollItemIndex, GameObject scrollItemRoot)
		{
			var atlas = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB);
			var itemIndex = scrollItemIndex * _uiItemNumInPage;
			var scrollItemsRoot = scrollItemRoot.GetComponentInChildren<UIScrollItemsRoot>();
			for (var i = 0; i < scrollItemsRoot.uiItems.Length; i++)
			{
				var uiItem = scrollItemsRoot.uiItems[i] as UIMapItem;
				if (itemIndex < _mapItems.Count)
				{
					uiItem._root.SetActive(true);
					MapListItem item = _mapItems[itemIndex];
					uiItem._icon.sprite = atlas.GetSprite(item.iconName);
					uiItem._newMarkRoot.SetActive(item.newMark);
					uiItem._shareMarkRoot.SetActive(item.shareMark);	// シェア済みマーク
					uiItem._givenMarkRoot.SetActive(item.givenMark);	// シェアでもらったマップマーク
					uiItem._cursor.enabled = (_selectedItem == itemIndex);
					// SetSelectedItem reads the slot's own itemIndex field, not the local counter
					// captured here.
					uiItem._button.onClick.AddListener(() =>
					{
						SetSelectedItem(uiItem);
					});

					itemIndex++;
				}
				else
				{
					uiItem._root.SetActive(false);
				}
			}
		}

		/// <summary>
		/// Clears the cursor on the old selection, then either selects the given slot's item or
		/// clears the selection and hides the details.
		/// </summary>
		private void SetSelectedItem(UIMapItem uiItem)
		{
			// カーソル更新
			if (_selectedItem >= 0)
			{
				_scroll.PerformItemInPages<UIMapItem>(_selectedItem, (a) =>
				{
					a._cursor.enabled = false;
				});
			}

			if (uiItem != null)
			{
				// On an out-of-range index, the old cursor is already cleared but _selectedItem
				// keeps its previous value.
				if (uiItem.itemIndex < 0 || uiItem.itemIndex >= _mapItems.Count)
				{
					Debug.LogErrorFormat("Unexpected itemIndex:{0}, itemsNum:{1}", uiItem.itemIndex, _mapItems.Count);
					return;
				}

				_selectedItem = uiItem.itemIndex;
				var item = _mapItems[_selectedItem];

				// newマーク消去
				if (item.newMark)
				{
					item.newMark = false;
					_scroll.PerformItemInPages<UIMapItem>(_selectedItem, (a) =>
					{
						a._newMarkRoot.SetActive(false);
					});
				}

				// お知らせ表示
				SetInfoMessage(item.helpText);

				// カーソル表示
				_scroll.PerformItemInPages<UIMapItem>(_selectedItem, (a) =>
				{
					a._cursor.enabled = true;
				});

				// ボタンを有効化＆色替え
				_useButton.SetInteractive(true);
				_discardButton.SetInteractive(true);

				// シェア用表示中ならば、「シェアする」ボタンは常に有効として表示
				if (startParam.forShare)
				{
					// In share mode the use button always looks enabled, because the share limits
					// are checked only in CoShare.
					_useButton.SetColor(true);
				}
				else
				{
					_useButton.SetColor(item.canUse);
					_discardButton.SetColor(true);
				}

				// 巻物の詳細部分の表示
				SetDetailPanel(item);
			}
			else
			{
				_selectedItem = -1;

				// ボタンを無効化
				_useButton.SetInteractive(false);
				_discardButton.SetInteractive(false);

				// 巻物の詳細部分の非表示
				SetDetailPanel(null);
			}
		}

		private void SetDetailPanel(MapListItem mapItem)
		{
			// A null item maps to None, which hides every panel and the title.
			var cat = (mapItem == null) ? App.MasterEnum.MapCategory.None : (mapItem._data.category);
			// Hides every panel except the chosen category's, so switching between items shows at
			// most one panel.
			for (int i = 0; i < _detailPanels.Length; ++i)
			{
				if (_detailPanels[i] == null)
					continue;
				if (i == (int)cat)
					continue;

				_detailPanels[i].SetActive(false);
			}

			if (cat != App.MasterEnum.MapCategory.None)
			{
				_detailPanels[(int)cat].SetActive(true);
				_detailPanels[(int)cat].Open(mapItem);
			}

			if (mapItem == null)
			{
				_titleRoot.gameObject.SetActive(false);
			}
			else
			{
				_titleRoot.gameObject.SetActive(true);
				_titleText.text = mapItem.detailTitle;
			}
		}

		/// <summary>
		/// An unusable map shows its reason instead (if it has one); otherwise, after confirmation,
		/// money is spent, a discount use is consumed only when money was actually spent, and a
		/// one-destination adventure starts with a copy of the map data.
		/// </summary>
		private void OnClickUse()
		{
			if (_selectedItem < 0)
				return;
			var mapItem = _mapItems[_selectedItem];

			if (!mapItem.canUse)
			{
				var cannotUseReasonText = mapItem.GetCannotUseReasonText();
				if (cannotUseReasonText != null)
				{
					DialogWindow.OpenYesNo(cannotUseReasonText, LTX.Common_OK);
				}
				return;
			}

			var str = string.Format(LTX.World_UseMap_UseConfirm, mapItem.name);
			DialogWindow.OpenYesNo(str, () =>
			{
				// 巻物使用の確定処理
				bool mapDiscountApplied = false;
				if (mapItem.moneyCost > 0)
				{
					// 金銭を消費
					GameData.current.ConsumeMoney(mapItem.moneyCost);

					// 巻割引期間中ならば、巻割引の回数を消費。
					if (GameData.current.timeTreasureBoxData.mapDiscountable)
					{
						GameData.current.timeTreasureBoxData.ConsumeMapDiscount();
						mapDiscountApplied = true;
					}
				}
				// 移動先情報を作成&設定
				var dest = new ADVData.Destination();
				dest.mapUID = mapItem._data.UID;
				dest.mapDataCopy = mapItem._data.Duplicate();
				dest.takeTime = mapItem.timeCost;
				dest.InitializeBalloon(mapItem.timeCost, mapItem._data);
				dest.startTime = GameClock.Now;
				dest.status = ADVData.DestStatus.Going;
				dest.mapDiscountApplied = mapDiscountApplied;

				GameData.current.advData.StartADV(new[] { dest });

				// Saves before the scene change, so the spent money and the started adventure are
				// stored together.
				GameData.Save();

				SceneSystem.instance.ChangeScene(SceneName.ADV, true);
			}, null);
		}

		private void OnClickDiscard()
		{
			StartCoroutine(CoDiscard());
		}

		/// <summary>
		/// Copies the index before the dialog, then removes the map from the inventory by UID and
		/// from the display list at that index.
		/// </summary>
		private IEnumerator CoDiscard()
		{
			if (_selectedItem < 0)
				yield break;

			var selectedItemIndex = _selectedItem;
			var mapItem = _mapItems[selectedItemIndex];
			var mapName = mapItem.name;
			yield return DialogWindow.CoOpenYesNo(string.Format(LTX.World_UseMap_DropConfirm, mapName));
			if (DialogWindow.result != DialogWindow.Result.Yes)
				yield break;

			// 巻物を捨てる
			GameData.current.inventory.RemoveMapData(mapItem._data.UID);

			// 選択中の巻物と、スクロール用リストを編集する
			RemoveMapItemAndUpdteScrollList(selectedItemIndex);

			// 捨てた完了メッセージ
			DialogWindow.OpenYesNo(string.Format(LTX.World_UseMap_DoneDrop, mapName), LTX.Common_OK);
		}

		/// <summary>
		/// Removes the entry and scrolls to the page of the nearest remaining item: for example,
		/// with 7 items and 3 slots, removing index 6 leaves 6 items, and Clamp(6, 0, 5) / 3 = page
		/// 1.
		/// </summary>
		private void RemoveMapItemAndUpdteScrollList(int selectedItemIndex)
		{
			// 選択中の巻物を消す
			_mapItems.RemoveAt(selectedItemIndex);
			_pageNum = Mathf.CeilToInt((float)_mapItems.Count / (float)_uiItemNumInPage);

			// スクロールビュー更新
			_scroll.SetMaxScrollItem(_pageNum);
			_scroll.SetViewItemIndex(Mathf.Clamp(selectedItemIndex, 0, _mapItems.Count - 1) / _uiItemNumInPage);
			SetSelectedItem(null);
		}

		private void OnClickTwitterLogout()
		{
		}

		private IEnumerator CoClickTwitterLogout()
		{
			yield return DialogWindow.CoOpenYesNo(LTX.World_UseMap_TWLogout);
			if (DialogWindow.result == DialogWindow.Result.No)
				yield break;

			yield return DialogWindow.CoOpenYes("Twitterからログアウトしました");
		}


		// マップ シェアボタンが押された
		private void OnClickShare()
		{
			StartCoroutine(CoShare());
		}

		// マップシェアの確認とポスト処理
		private IEnumerator CoShare()
		{
			if (_selectedItem < 0)	// シェアの予定なし
				yield break;

			var selectedItemIndex = _selectedItem;
			var mapItem = _mapItems[selectedItemIndex];
			var mapName = mapItem.name;

			// シェア済みならば何もしない。ボタンは無効になっているはずだが、多重チェックで新たな不備を防ぐ
			if (mapItem.shareMark)
			{
				yield return DialogWindow.CoOpenYesNo(LTX.World_UseMap_CannotShareReason_Shared, LTX.Common_OK);
				yield break;
			}

			// シェア可能な枚数の計算
			var shareLimitNum = VarietyParam.instance.MapShareLimitNum;
			shareLimitNum += GameData.current.breederData.GetSkillEffValue(MasterEnum.BSkillKind.BSkillKind_MapShare);
			// The remaining shares are the base limit plus the skill bonus minus today's count;
			// for example, 3 + 1 - 2 = 2.
			var sharableNum = shareLimitNum - GameData.current.GetMapShareCount();

			// もし枚数制限を越えていればシェア不可
			if (sharableNum <= 0)
			{
				yield return DialogWindow.CoOpenYesNo(LTX.World_UseMap_CannotShareReason_Limit, LTX.Common_OK);
				yield break;
			}

			// シェアの確認
			yield return DialogWindow.CoOpenYesNo(string.Format(LTX.World_UseMap_ShareConfirm, mapName, sharableNum));
			if (DialogWindow.result == DialogWindow.Result.No)
				yield break;

			// twitter に投稿するメッセージを作成する。
			string postMsg = URLSchemeUtil.Encode(mapItem._data);
			if (postMsg == null)	// エンコード失敗時は処理を止める
			{
				// シェア失敗告知
				yield return DialogWindow.CoOpenYesNo(LTX.World_UseMap_EncodeError, LTX.Common_OK);
				yield break;
			}

			postMsg = string.Format(LTX.World_UseMap_PostMsg, mapItem.name, postMsg);
			Debug.Log("PostMsg:" + postMsg);
			Debug.Log("PostMsg.Length: " + postMsg.Length);

			// Twitterで投稿する際の画像として、スクリーンショットを撮る。
			const string SCREENSHOT_FILENAME = "tw_screenshot.jpg";
			string ScreenShotPath = Path.Combine(UnityEngine.Application.persistentDataPath, SCREENSHOT_FILENAME); // 永続してありそうな場所
			Debug.Log("ScreenShotPath: " + ScreenShotPath);

			// スクリーンショットは 506*253 50%(1.5倍) でリサイズされ、トリミングされる。デバイスの解像度によって荒さが変わるので、それを加味してスクショを撮る。
			const float postImgDefaultScale = 1.5f * 1.5f;  // シェア画像は 1.5倍だが、デフォで小さく表示されるので、更に1.5倍する
			Vector2 PostImgRefSize = new Vector2(506, 253) * postImgDefaultScale; // リサイズ後画像のリファレンスとなる解像度。あまりこの解像度より小さいと、画像の荒さが目立ってしまう。
			// The reference width is 506 * 2.25 = 1138.5; a 1920-pixel-wide screen gives about
			// 0.593, while screens narrower than that keep a rate of 1 and are never enlarged.
			float shurinkRate = Mathf.Min(1f, PostImgRefSize.x / Screen.width);   // 画面のリサイズ後、Postで用いる画像サイズに収まるように画面サイズを算出する
			Debug.Log("ShurinkRate: " + shurinkRate);

			// 画面のリサイズ
			Vector2 size = new Vector2(Screen.width, Screen.height); // リサイズ前の画面解像度
			var tex = new Texture2D((int) size.x, (int) size.y);    // スクリーンショット用のテクスチャ
			// ReadPixels reads the current render target, so it waits until the frame has finished
			// rendering.
			yield return new WaitForEndOfFrame();                   // なんかこいつをしないと動かない。
			tex.ReadPixels(new Rect(0, 0, size.x, size.y), 0, 0);   // スクリーンショットを撮る
			// For example, a 1920x1080 screen becomes about 1138x640 after the integer casts
			// below.
			size *= shurinkRate;                                    // サイズ (たぶん) PostImgRefSize のどちらかと同じになるか、それより下になる
			TextureScale.Bilinear(tex, (int) size.x, (int) size.y); // リサイズ。(『画像変換ユーティリティフリー版』より)
			tex.Apply(false, false);

			// 画像の保存
			var bytes = tex.EncodeToJPG();
			// Overwrites the same file in persistentDataPath on each share.
			File.WriteAllBytes(ScreenShotPath, bytes);

			// Twitter に投稿する (疑似)
			if (_realPostTwitter)
			{
			}
			else
			{
				yield return DialogWindow.CoOpenYesNo("Twitterでこんな感じで投稿しますよ？\n※ダミー実装\n\n" + postMsg);
				if (DialogWindow.result == DialogWindow.Result.No)
					yield break;
			}

			// 投稿成功したので、巻物UID ブラックリスト。
			mapItem._data.usableCount = 2;    // 再利用は不可
			mapItem._data.shared = true;                                    // 送信済みフラグ

			GameData.current.inventory.AddMapBlackList(mapItem._data.UID);

			// 投稿後のマップシェア数更新・記録
			GameData.current.recordData.mapShareNum++;   // 累計設定数更新 (記録用)
			// The total counter is a record, while this daily counter is the one GetMapShareCount
			// feeds into the share limit.
			GameData.current.mapShareCount++;            // 本日分更新
			GameData.Save();

			// 選択中の巻物と、スクロール用リストを編集する
			RemoveMapItemAndUpdteScrollList(selectedItemIndex);

			// 共有完了告知のメッセージを出す
			yield return DialogWindow.CoOpenYesNo(LTX.World_UseMap_DonePost, LTX.Common_OK);
		}

		private void OnClickClose()
		{
			ChangeUI(WorldCtrl.UILayer_Default);
		}

		private void OnClickLeftArrow()
		{
			// Only asks the scroll view to move; _pageIndex and the arrows are updated by the
			// onViewItemChange listener.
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
	}
}
