/*
 * Runs the farewell sequence when the current dragon leaves the garden, as one coroutine,
 * CoUpdate, started from OnOpen. It greets the player, may hand off to the Photo layer, and flies
 * the dragon away. It then rolls prizes through DetermineGoods, stores them in the inventory,
 * drops a present box and lists each prize in the item slots built in OnInitialize. Whether turns
 * remain on the dragon decides which steps run: only a dragon with no turns left is added to the
 * album, gives breeder experience and is registered for PvP. The dragon's data is copied to locals
 * before GameData.current.currentDragon is cleared, and the sequence ends by switching to the Diff
 * layer, or by saving and switching to Contract.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using App.Message;
using App.MasterEnum;
using DG.Tweening;


namespace App.Garden
{
    /// <summary>
    /// ドラゴンとのお別れUI
    /// </summary>
    internal class UIGarden_Bye : UILayer
    {
        /// <summary>
        /// One candidate prize. _kind says how to read _value: for Special and Ability it is an
        /// index into the dragon's specials or abilities array, and for Money it is the amount
        /// itself.
        /// </summary>
        private struct GoodsType
        {
            public GoodsKind _kind;
            public int _value;

            public GoodsType(GoodsKind kind, int value)
            {
                _kind = kind;
                _value = value;
            }

            public override string ToString()
            {
                return string.Format("Kind:{0}, Value:{1}", _kind, _value);
            }
        }

        private enum GoodsKind
        {
            Special = 0,
            Ability,
            Money,
        }

        /// <summary>
        /// Options read by CoUpdate through the static startParam. OnClose resets them, so each
        /// opening starts from the defaults unless they are set again.
        /// </summary>
        public class StartParam
        {
            public bool backFromPhoto;

            public StartParam()
            {
                this.Clear();
            }

            public void Clear()
            {
                this.backFromPhoto = false;
            }
        }

        /// <summary>
        /// Result of DetermineGoods. _goodsNum counts the random picks plus one for the ad reward,
        /// and CoUpdate skips the whole gift ceremony when it is zero. The arrays stay null only
        /// when the rank allows no goods.
        /// </summary>
        private class FarewellGoods
        {
            public int _goodsNum;

            /// <summary>
            /// Values are offsets within their item category; CoUpdate adds the category's idStart
            /// to turn them into Item ids.
            /// </summary>
            public Special[] _specials;
            public Ability[] _abilities;
            public int _money;
            public int _adMoney;

            public override string ToString()
            {
                return string.Format("Num:{0}, Sp:({1}), Abi:({2}), Money:{3}, AdMoney:{4}",
                    _goodsNum, 
                    string.Join(",", System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(_specials, x => x.ToString())) ),
                    string.Join(",", System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(_abilities, x => x.ToString())) ),
                    _money,
                    _adMoney);
            }
        }

        public static StartParam startParam = new StartParam();

        /// <summary>
        /// Reused for every "next" step: each step shows it, waits for a click through
        /// WaitForClickButton, then hides it again.
        /// </summary>
        UIButton _nextButton;

        /// <summary>
        /// One prize slot, found under Items by the name ItemN. _cursor marks the selected slot,
        /// and _button shows that prize's help text.
        /// </summary>
        class UIItem
        {
            public GameObject _root;
            public Image _icon;
            public Image _cursor;
            public UIButton _button;
        }
        /// <summary>
        /// Sized to the number of children under Items; slots beyond the prizes shown are
        /// deactivated in CoUpdate.
        /// </summary>
        UIItem[] _uiItems;

        private enum YesNoSelect
        {
            None,
            Yes, 
            No,
        }

        GameObject _dialogRoot;

        Transform _itemsRoot;

        GameObject _presentBoxStuffRoot;
        Transform _presentBoxTrans;
        Transform _presentBoxDropPos;
        Transform _presentBoxFallPos;
        Transform _presentBoxShadow;

        GameObject _buttonYesNoRoot;

        /// <summary>
        /// Index into _uiItems of the slot whose cursor is on, or -1 when none is.
        /// </summary>
        int _selectedItem = -1;
        /// <summary>
        /// Written by the Yes/No button callbacks and polled by CoUpdate; None means no answer has
        /// been given yet.
        /// </summary>
        YesNoSelect _yesNoSelect = YesNoSelect.No;

        public UIGarden_Bye()
        {
        }

        /// <summary>
        /// All messages in this layer go through the shared info window with the same window type
        /// and speaker.
        /// </summary>
        void SetInfoMessage(string msg)
        {
            SingletoneMonoBehaviour<InfoMessageUICtrl>.instance
                .Display(InfoMessageWindowType.Default, msg, InfoMessageSpeeker.Nav01);
        }

        public override bool CanChangeToDefault()
        {
            return false;
        }

        /// <summary>
        /// Returning false reports the back key as not handled by this layer.
        /// </summary>
        public override bool OnPushBackKey()
        {
            return false;
        }

        protected override void OnInitialize(GameObject root)
        {
            // The prize window stays hidden until the gift ceremony in CoUpdate turns it on.
            Transform dialogRoot = _rootTrans.Find("Mover/Win");
            _dialogRoot = dialogRoot.gameObject;

            _nextButton = _rootTrans.Find("Mover/Button").GetComponent<UIButton>();
            _nextButton.GetComponentInChildren<Text>().text = LTX.Common_Next;

            // アイテムUI定義.
            _itemsRoot = dialogRoot.Find("Items");
            _uiItems = new UIItem[_itemsRoot.childCount];
            for (int iItem = 0; iItem < _itemsRoot.childCount; iItem++)
            {
                // Slots are found by name, so the children of Items must be named Item0 up to one
                // less than their count. A missing name makes Find return null, and the next lines
                // would then throw.
                Transform itemTrans = _itemsRoot.Find(string.Format("Item{0}", iItem));

                UIItem uiItem = new UIItem();
                uiItem._root = itemTrans.gameObject;
                uiItem._icon = itemTrans.Find("ItemIcon").GetComponent<Image>();
                uiItem._cursor = itemTrans.Find("Cursor").GetComponent<Image>();
                uiItem._cursor.enabled = false;
                uiItem._button = itemTrans.GetComponent<UIButton>();

                _uiItems[iItem] = uiItem;
            }

            // 表彰品はこにわ.
            Transform presentBox = this.GetParentScene<GardenCtrl>().objectsRoot.Find("FarewellPresentBoxStuff");
            // The present box lives under the garden scene's objectsRoot, not under this layer,
            // and is hidden until a gift drops.
            _presentBoxStuffRoot = presentBox.gameObject;
            _presentBoxTrans = presentBox.Find("Sprite");
            _presentBoxDropPos = presentBox.Find("DropPos");
            _presentBoxFallPos = presentBox.Find("FallPos");
            _presentBoxShadow = presentBox.Find("FallPos/Shadow");
            _presentBoxStuffRoot.SetActive(false);

            _buttonYesNoRoot = _rootTrans.Find("Mover/ButtonYesNo").gameObject;

            // The proxies only set _yesNoSelect; CoUpdate reacts to the new value on its next
            // frame.
            new ButtonProxy(_buttonYesNoRoot.transform.Find("YesButton"), this.OnClickButtonYes, LTX.Common_Yes);
            new ButtonProxy(_buttonYesNoRoot.transform.Find("NoButton"), this.OnClickButtonNo, LTX.Common_No);
        }

        void OnClickButtonYes()
        {
            _yesNoSelect = YesNoSelect.Yes;
        }

        void OnClickButtonNo()
        {
            _yesNoSelect = YesNoSelect.No;
        }

        /// <summary>
        /// 選択アイテムの更新.
        /// </summary>
        void SetSelectedItem(int index)
        {
            // Turns off the previous cursor first, so at most one slot is marked; passing -1 only
            // clears the selection.
            if (_selectedItem >= 0)
            {
                _uiItems[_selectedItem]._cursor.enabled = false;
                _selectedItem = -1;
            }

            if (index >= 0)
            {
                _selectedItem = index;
                _uiItems[index]._cursor.enabled = true;
            }
        }

        protected override void OnOpen()
        {
            // The whole farewell runs in this coroutine, which ends by switching to another layer.
            StartCoroutine(this.CoUpdate());
        }

        protected override void OnClose()
        {
            // Clearing here means backFromPhoto affects only the one opening it was set for.
            UIGarden_Bye.startParam.Clear();
        }

        IEnumerator CoUpdate()
        {
            // The footer stays locked for the whole sequence.
            SingletoneMonoBehaviour<FooterUICtrl>.instance.SetInteractable(FooterMenu._None);

            _dialogRoot.SetActive(false);
            _nextButton.gameObject.SetActive(false);

            // Every part starts hidden, because CoUpdate shows each one only when its step is
            // reached.
            _presentBoxStuffRoot.SetActive(false);
            _buttonYesNoRoot.SetActive(false);

            // True when the dragon leaves with turns remaining, false when none are left. Read
            // before currentDragon is cleared, it gates the character swap, the album entry, the
            // breeder experience, the album notice and the PvP registration below.
            bool fromByeButton = GameData.current.currentDragon.GetRemainTurn() > 0;

            // When returning with backFromPhoto set, the greeting, achievement payout and photo
            // offer are skipped, and the departure starts after a one-second pause.
            if (startParam.backFromPhoto)
            {
                yield return new WaitForSeconds(1.0f);
            }
            else
            {
                // メッセージウィンドウ開く.
                if (fromByeButton)
                {
                    // The greeting text differs by whether turns remain; both versions insert the
                    // dragon's name.
                    SetInfoMessage(string.Format(LTX.Garden_Bye_FromByeButton, GameData.current.currentDragon.name));
                }
                else
                {
                    SetInfoMessage(string.Format(LTX.Garden_Bye_ContractOver, GameData.current.currentDragon.name));
                }
                _nextButton.gameObject.SetActive(true);
                yield return new App.WaitForClickButton(_nextButton);
                _nextButton.gameObject.SetActive(false);

                // 称号領収.
                long getMoney = App.Header.UIHeader_Achievement.HeadlessAllGet();

                // The payout dialog appears only when the achievement collection returned a
                // positive amount.
                if (getMoney > 0)
                {
                    yield return DialogWindow.CoOpenYesNo(
                        string.Format(LTX.Garden_Bye_ReceiveAchieve, Utility.MakeMoneyText(getMoney)), 
                        LTX.Common_OK, null, null, null, false);
                }

                // 記念撮影の案内.
                if (SingletoneMonoBehaviour<StoryUICtrl>.instance.ShowTutorialIfNeverShow(Tutorial.Tutorial_019))
                {
                    // Waits frame by frame until the tutorial closes, then adds half a second
                    // before the photo prompt.
                    while (SingletoneMonoBehaviour<StoryUICtrl>.instance.showingTutorial)
                    {
                        yield return null;
                    }

                    yield return new WaitForSeconds(0.5f);
                }

                SetInfoMessage(LTX.Garden_Bye_TakePhoe);

                // Yes/Noボタン表示.
                _yesNoSelect = YesNoSelect.None;
                _buttonYesNoRoot.SetActive(true);

                // Polls every frame until one of the Yes/No callbacks writes an answer. The reset
                // to None just above keeps a stale value from ending the wait at once.
                while(_yesNoSelect == YesNoSelect.None)
                {
                    yield return null;
                }

                // Yes hands the flow to the Photo layer with fromBye set and ends this coroutine,
                // so the departure does not run in this pass.
                if (_yesNoSelect == YesNoSelect.Yes)
                {
                    UIGarden_Photo.startParam.fromBye = true;
                    this.ChangeUI("Photo");
                    yield break;
                }

                _buttonYesNoRoot.SetActive(false);
                // No closes the buttons and the message, and the departure below begins.
                SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Hide();
            }

            // 固有ケロップの鳴き声.
            SingletoneMonoBehaviour<AudioManager>.instance.PlaySE
                (GameData.current.currentDragon.raceData.voice1);

            // 2秒待つ.
            yield return new WaitForSeconds(2.0f);

            // ドラゴン飛んでく.
            SingletoneMonoBehaviour<GardenDragonCtrl>.instance.StartFlyaway(2.0f);

            // 2秒待つ.
            yield return new WaitForSeconds(2.0f);

            // フェードアウト.
            yield return SingletoneMonoBehaviour<ScreenFadeSystem>.instance.CoColorOUT(Color.black, 2.0f);

            // １：ケロップ飛んでるはずなので念のためイベントキャラは消す.
            SceneSystem.GetCurrent<GardenCtrl>().RemoveHappenEventChara();

            // ドラゴン非表示.
            SingletoneMonoBehaviour<GardenDragonCtrl>.instance.dragonModel.SetVisibility(false);

            // 念のためタッチ禁止.
            SingletoneMonoBehaviour<GardenDragonCtrl>.instance.SetTouchEnable(false);

            // From here on the dragon is out of view; the remaining steps update the scene and the
            // game data.
            GardenCtrl gardenCtrl = this.GetParentScene<GardenCtrl>();

            // 幸運/不運体.
            gardenCtrl.UnsetLuckiesAndBlackies();

            // Only when no turns were left: the character in slot 1 is removed, and the player's
            // breeder is set up in slot 0.
            if (!fromByeButton)
            {
                // 次の案件きた.
                gardenCtrl.RemoveChara(1);
                gardenCtrl.SetupChara(
                    0,
                    new CharaSetupInfo(
                    CharaType.Breeder,
                    Utility.GetActivePlayerPerson(),
                    string.Empty,
                    SpriteAnim.AnimationName.Garden_Idle,
                    true,
                    false,
                    null,
                    true)
                );
            }

            // 賞品計算.
            FarewellGoods goods = DetermineGoods();

            // Everything needed later is copied into locals here, because currentDragon and its
            // PvP result are set to null a few lines below. DetermineGoods also reads
            // currentDragon, so it must run before that clearing.
            GameData gameData = GameData.current;

            DragonData dragonData = gameData.currentDragon;
            string dragonName = dragonData.name;
            App.MasterData.DragonRace dragonRaceData = dragonData.raceData;
            int dragonRank = dragonData.rank;

            DragonData.BattleResult dragonPvPBattleResult =
                GameData.current.currentDragonPvPBattleResult;

            if (!fromByeButton)
            {
                // 図鑑追加.
                gameData.albumData.AddDragon(dragonData);
            }


            // カレントドラゴン削除.
            gameData.currentDragon = null;

            // カレントドラゴンのPvP戦績データを削除.
            gameData.currentDragonPvPBattleResult = null;

            // めいけん祭り情報リセット.
            gameData.ResetAreanaData();

            // 称号リセット.
            gameData.achievementData.Reset();

            // フッター更新.
            SingletoneMonoBehaviour<FooterUICtrl>.instance.UpdateTurnDisplay();

            // ちょっと待つ.
            yield return new WaitForSeconds(1.0f);

            // 賞品があったら贈呈式
            if (goods._goodsNum > 0)
            {
                // 効果音
                SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(
                    SoundEffect.BoxFallOff);

                // ちょっと待つ
                yield return new WaitForSeconds(1.0f);

                // フェードイン
                yield return ScreenFadeSystem.CoFadeIN(-1.0f);

                // 箱落下アニメ.
                _presentBoxStuffRoot.SetActive(true);
                // The box starts at DropPos and falls to FallPos over two seconds with an
                // accelerating ease; the two-second wait below matches that tween.
                _presentBoxTrans.position = _presentBoxDropPos.position;
                // Stops any tween still running on the box, so it cannot pull against the new
                // fall.
                _presentBoxTrans.DOKill();
                _presentBoxTrans.DOMove(_presentBoxFallPos.position, 2.0f)
                    .SetEase(Ease.InCirc);

                yield return new WaitForSeconds(2.0f);


                // A half-second punch in rotation and scale gives the landing its impact.
                _presentBoxTrans.DOPunchRotation(new Vector3(0, 0, 10), 0.5f, 10, 1.0f);
                _presentBoxTrans.DOPunchScale(Vector3.one * 0.03f, 0.5f, 10, 1.0f);

                AnimationCurve boundCurve = VarietyParam.instance.FarewellBoxBoundCurve;
                // The bounce lasts as long as the curve's last key time. The tween runs t from 0
                // to curveTime over curveTime seconds, so t tracks elapsed seconds, and the curve
                // value is the height above FallPos. For example, a curve whose last key is at 0.8
                // s with value 0 bounces for 0.8 s and leaves the box on FallPos.
                float curveTime = boundCurve[boundCurve.length - 1].time;
                DOTween.To(
                    (float t) =>
                    {
                        _presentBoxTrans.position =
                            _presentBoxFallPos.position + new Vector3(0, boundCurve.Evaluate(t), 0);
                    },
                    0, curveTime, curveTime);

                // 効果.
                SingletoneMonoBehaviour<EffectManager>.instance
                    .Play(App.MasterEnum.Effect.DragonLanding, _presentBoxShadow.position, false);


                // 効果音.
                SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(
                    SoundEffect.BoxLanding);

                yield return new WaitForSeconds(1.5f);

                // 落ちたね!
                SetInfoMessage(string.Format(LTX.Garden_Bye_ReceiveGift, dragonName));
                _nextButton.gameObject.SetActive(true);
                yield return new App.WaitForClickButton(_nextButton);
                _nextButton.gameObject.SetActive(false);

                // 賞品明かし.
                // インベントリに入れる.
                if (goods._specials != null)
                {
                    // Prizes go into the inventory before any of them are shown. The stored value
                    // is an offset within the category, so the item id is the Special category's
                    // idStart plus that offset; for example, idStart 300 and offset 5 give item
                    // 305.
                    int idOffset = App.MasterData.ItemCategory
                        .Select(ItemCategory.ItemCategory_Special).idStart;

                    for (int iSpecial = 0; iSpecial < goods._specials.Length; iSpecial++)
                    {
                        Special special = (Special)(goods._specials[iSpecial] + idOffset);
                        gameData.inventory.AddItem((Item)special);
                    }
                }

                if (goods._abilities != null)
                {
                    // Same offset rule, using the Ability category's idStart.
                    int idOffset = App.MasterData.ItemCategory
                        .Select(ItemCategory.ItemCategory_Ability).idStart;

                    for (int iAbi = 0; iAbi < goods._abilities.Length; iAbi++)
                    {
                        Ability ability = (Ability)(goods._abilities[iAbi] + idOffset);
                        gameData.inventory.AddItem((Item)ability);
                    }
                }

                if (goods._money > 0)
                {
                    // Only the money prize is added here; _adMoney is listed below but is not
                    // added to the money in this method.
                    gameData.AddMoney(goods._money, true);
                }

                // UIを下げて贈呈式UI展開.
                SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Hide();
                _dialogRoot.SetActive(true);

                // Clears any cursor left over from an earlier opening.
                SetSelectedItem(-1);

                SingletoneMonoBehaviour<HeaderUICtrl>.instance
                    .SetMenuWinText(LTX.Garden_Bye_GiftWinTitle);

                SpriteAtlas atlas = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB);
                // Slots are filled in the order the prizes were stored: specials, abilities,
                // money, then the ad reward. itemIndex counts the slots used so far.
                int itemIndex = 0;

                if (goods._specials != null)
                {
                    int idOffset = App.MasterData.ItemCategory
                        .Select(ItemCategory.ItemCategory_Special).idStart;

                    for (int iSpecial = 0; iSpecial < goods._specials.Length; iSpecial++)
                    {
                        // Same idStart offset as the inventory step, repeated here to look up the
                        // master data for the icon and help text.
                        Item special = (Item)(goods._specials[iSpecial] + idOffset);

                        Debug.Log("Special Leaning Item: " + special);
                        App.MasterData.Item mst = App.MasterData.Item.Select(special);

                        // アイテム.
                        UIItem ui = _uiItems[itemIndex];
                        ui._root.SetActive(true);
                        ui._icon.sprite = atlas.GetSprite(mst.iconName);
                        ui._icon.SetNativeSize();
                        ui._icon.rectTransform.anchoredPosition = AppConst.ItemIconOffset;
                        // A copy of itemIndex is captured because the lambda would otherwise read
                        // itemIndex after the loops had finished, and every slot would select the
                        // same index.
                        int indexForCapture = itemIndex;
                        ui._button.onClick.SetListener(() =>
                        {
                            this.SetInfoMessage(mst.help);
                            this.SetSelectedItem(indexForCapture);
                        });

                        itemIndex++;
                    }
                }

                if (goods._abilities != null)
                {
                    int idOffset = App.MasterData.ItemCategory
                        .Select(ItemCategory.ItemCategory_Ability).idStart;

                    for (int iAbi = 0; iAbi < goods._abilities.Length; iAbi++)
                    {
                        // Same offset rule with the Ability category, again for the master lookup.
                        Item ability = (Item)(goods._abilities[iAbi] + idOffset);

                        Debug.Log("Ability Leaning Item: " + ability);
                        App.MasterData.Item mst = App.MasterData.Item.Select(ability);

                        // アイテム.
                        UIItem ui = _uiItems[itemIndex];
                        ui._root.SetActive(true);
                        ui._icon.sprite = atlas.GetSprite(mst.iconName);
                        ui._icon.SetNativeSize();
                        ui._icon.rectTransform.anchoredPosition = AppConst.ItemIconOffset;
                        int indexForCapture = itemIndex;
                        ui._button.onClick.SetListener(() =>
                        {
                            this.SetInfoMessage(mst.help);
                            this.SetSelectedItem(indexForCapture);
                        });

                        itemIndex++;
                    }
                }

                if (goods._money > 0)
                {
                    // アイテム.
                    UIItem ui = _uiItems[itemIndex];
                    ui._root.SetActive(true);
                    ui._icon.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Common).GetSprite("gold_03");
                    ui._icon.SetNativeSize();
                    ui._icon.rectTransform.anchoredPosition = AppConst.ItemIconOffset;
                    int indexForCapture = itemIndex;
                    ui._button.onClick.SetListener(() =>
                    {
                        // The help text for money is built from the amount, not from item master
                        // data.
                        this.SetInfoMessage(string.Format(LTX.Garden_Bye_MoneyGift, Utility.MakeMoneyText(goods._money)));
                        this.SetSelectedItem(indexForCapture);
                    });

                    itemIndex++;
                }

                if (goods._adMoney > 0)
                {
                    // アイテム.
                    UIItem ui = _uiItems[itemIndex];
                    ui._root.SetActive(true);
                    // The ad reward slot uses the icon of Item_0900, the master entry
                    // DetermineGoods takes the reward's base amount from.
                    ui._icon.sprite = SpriteManager.GetOrLoadAtlas(App.SpriteAtlasID.IconsB).GetSprite(
                        App.MasterData.Item.Select(App.MasterEnum.Item.Item_0900).iconName);
                    ui._icon.SetNativeSize();
                    ui._icon.rectTransform.anchoredPosition = AppConst.ItemIconOffset;
                    int indexForCapture = itemIndex;
                    ui._button.onClick.SetListener(() =>
                    {
                        this.SetInfoMessage(string.Format(LTX.Garden_Bye_PresentGift, Utility.MakeMoneyText(goods._adMoney)));
                        this.SetSelectedItem(indexForCapture);
                    });

                    itemIndex++;
                }

                // Slots past the last prize are hidden, so icons from an earlier opening do not
                // linger.
                for (; itemIndex < _uiItems.Length; itemIndex++)
                {
                    _uiItems[itemIndex]._root.SetActive(false);
                }

                _nextButton.gameObject.SetActive(true);
                yield return new App.WaitForClickButton(_nextButton);
                _nextButton.gameObject.SetActive(false);

                // Offered only when an ad reward was rolled. The video call runs only after a Yes
                // answer and only when network reachability is not NotReachable.
                if (goods._adMoney > 0)
                {
                    yield return DialogWindow.CoOpenYesNo("是否观看视频获取金币");
                    if (DialogWindow.result == DialogWindow.Result.Yes)
                    {
                        if (Application.internetReachability == NetworkReachability.NotReachable)
                        {
                            DialogWindow.OpenYes("请检查网络连接", "好的");
                            // Without a connection the video is skipped and the farewell goes on to
                            // the save and the contract list.
                        }
                        else
                        {
                            App.Boot.BootScene.bootinstance.VideoShow("maoxian");
                        }
                    }
                }
                // The prize window and the box are hidden whether or not the video was chosen.
                _dialogRoot.SetActive(false);
                _presentBoxStuffRoot.SetActive(false);

                SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Hide();
            }

            // 不安・不満を解消し期間延長.
            if (VarietyParam.instance.FarewellIncreaseTurnEachRank.SafeGetArrayElem(dragonRank) > 0)
            {
                // フェードイン
                yield return ScreenFadeSystem.CoFadeIN(-1.0f);

                // Extends later contracts by the rank's turn bonus, clamped so that this race's
                // contractPeriod plus additionalTurn does not exceed MaxInitialContractPeriod. For
                // example, max 30, contractPeriod 20 and additionalTurn 8 give diff 2, so a bonus
                // of 5 raises additionalTurn to 10. When diff is 0 or less, nothing changes and no
                // dialog is shown.
                int additionalTurn = (int)GameData.current.additionalTurn;
                int diff = AppConst.MaxInitialContractPeriod - (dragonRaceData.contractPeriod + additionalTurn);
                if (diff > 0)
                {
                    int incTurn = VarietyParam.instance.FarewellIncreaseTurnEachRank.SafeGetArrayElem(dragonRank);
                    GameData.current.additionalTurn = additionalTurn + Mathf.Min(incTurn, diff);

                    var msg = string.Format(LTX.Garden_Bye_GrowKizuna, incTurn);

                    yield return DialogWindow.CoOpenYesNo(msg, "OK");
                }
            }

            if (!fromByeButton)
            {
                // フェードイン
                yield return ScreenFadeSystem.CoFadeIN(-1.0f);

                // ブリーダー経験値
                int addExp = VarietyParam.instance.FarewellBreederExpEachRank.SafeGetArrayElem(dragonRank);
                // Breeder experience is granted only when no turns were left and the rank's value
                // is positive; the breeder UI is hidden once its update coroutine finishes.
                if (addExp > 0)
                {
                    yield return SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiBreeder.CoUpdate(addExp);
                    SingletoneMonoBehaviour<GrowUPUIRoot>.instance.uiBreeder.SetActive(false);
                }
            }

            if (!fromByeButton)
            {
                SetInfoMessage(LTX.Garden_Bye_AlbumAttention);
                _nextButton.gameObject.SetActive(true);
                yield return new App.WaitForClickButton(_nextButton);
                _nextButton.gameObject.SetActive(false);
            }

            SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Hide();

            if (!fromByeButton)
            {
                // PvPメンバーの上書き登録があるか.
                if (gameData.pvpMemberData.IsExists(dragonRaceData.id))
                {
                    // An entry for this race id already exists, so the Diff layer receives the
                    // dragon and its battle result and takes over. The save and the Contract
                    // switch below are not reached in that case.
                    UIGarden_Diff.startParam.newDragonData = dragonData;
                    UIGarden_Diff.startParam.newDragonPvPBattleResult = dragonPvPBattleResult;

                    this.ChangeUI("Diff");
                    yield break;
                }
                else
                {
                    // PvPメンバーの登録.
                    gameData.pvpMemberData.Register(dragonData, dragonPvPBattleResult);

                    // With no entry yet, the dragon is registered directly, and the player is told
                    // before the flow moves on.
                    SetInfoMessage(LTX.Garden_Bye_PvPRegistered);
                    _nextButton.gameObject.SetActive(true);
                    yield return new App.WaitForClickButton(_nextButton);
                    _nextButton.gameObject.SetActive(false);
                }
            }

            // Fades to black before the save and the switch to Contract, after all of the data
            // changes above.
            yield return SingletoneMonoBehaviour<ScreenFadeSystem>.instance.CoColorOUT(Color.black);

            GameData.Save();

            this.ChangeUI("Contract");
        }

        /// <summary>
        /// 表彰品をランダムに決めます.
        /// </summary>
        FarewellGoods DetermineGoods()
        {
            // Returned as is, with null arrays and a zero count, when the rank allows no goods.
            FarewellGoods goods = new FarewellGoods();

            // 表彰品数の決定.
            int maxGoodsNum = VarietyParam.instance.FarewellGoodsMaxNumEachRank
                .SafeGetArrayElem(GameData.current.currentDragon.rank);

            if (maxGoodsNum == 0)
            {
                return goods;
            }

            List<Special> specialList = new List<Special>();
            List<Ability> abilityList = new List<Ability>();
            int money = 0;
            int adMoney = 0;

            DragonData dragon = GameData.current.currentDragon;

            // Builds one candidate for each special that is not None, one for each ability whose
            // ID is not None, and a single money candidate worth half the prize when the prize
            // exceeds 1. For example, prize 101 gives 50 by integer division.
            List<GoodsType> choosableGoodsList = new List<GoodsType>();

            for (int iSpecial = 0; iSpecial < dragon.specials.Length; iSpecial++)
            {
                if (dragon.specials[iSpecial] == Special.None)
                {
                    continue;
                }
                choosableGoodsList.Add(new GoodsType(GoodsKind.Special, iSpecial));
            }

            for (int iAbi = 0; iAbi < dragon.abilities.Length; iAbi++)
            {
                if (dragon.abilities[iAbi].ID == Ability.None)
                {
                    continue;
                }
                choosableGoodsList.Add(new GoodsType(GoodsKind.Ability, iAbi));
            }

            if (dragon.prize > 1)
            {
                choosableGoodsList.Add(new GoodsType(GoodsKind.Money, dragon.prize / 2));
            }

            // The candidate list is logged only in development builds.
            if (Debug.isDebugBuild)
            {
                // 選択可ゴールリストをログ出し.
                StringBuilder b = new StringBuilder();
                b.AppendLine("ChoosableGoods contents are below.");
                for (int iGoods = 0; iGoods < choosableGoodsList.Count; iGoods++)
                {
                    b.AppendLine(string.Format(" - {0}:{1}", iGoods, choosableGoodsList[iGoods]));
                }
                Debug.Log(b.ToString());
            }

            if (choosableGoodsList.Count > 0)
            {
                // ランダムに選択
                for (int iGoods = 0; iGoods < maxGoodsNum - 1; iGoods++)
                {
                    // The loop runs at most maxGoodsNum - 1 times, leaving one of the allowed
                    // goods for the ad reward, and stops once every candidate has been taken.
                    if (choosableGoodsList.Count - iGoods <= 0)
                    {
                        break;
                    }
                    // Picks from the first Count - iGoods entries, which are the ones not yet
                    // taken; Random.Range with int arguments excludes the upper bound.
                    int index = UnityEngine.Random.Range(0, choosableGoodsList.Count - iGoods);

                    switch (choosableGoodsList[index]._kind)
                    {
                    case GoodsKind.Special:
                        specialList.Add(dragon.specials[choosableGoodsList[index]._value] );
                        break;

                    case GoodsKind.Ability:
                        abilityList.Add( dragon.abilities[choosableGoodsList[index]._value].ID);
                        break;

                    case GoodsKind.Money:
                        money = choosableGoodsList[index]._value;
                        break;
                    }

                    // 後ろと上書き（消去に近い）して、表彰品数更新.
                    choosableGoodsList[index] = 
                        choosableGoodsList[choosableGoodsList.Count - iGoods - 1];
                    // The chosen entry has just been overwritten by the last live entry, which
                    // shrinks the live range by one without removing anything from the list. For
                    // example, with candidates A B C D and maxGoodsNum 3, picking index 1 (B)
                    // copies D into slot 1, and the next pick draws from A D C. The single money
                    // candidate can be taken only once.
                    goods._goodsNum++;
                }

                // 広告報酬額をランクに応じて決定
                adMoney = App.MasterData.Item.Select(App.MasterEnum.Item.Item_0900).money;
                // Whenever at least one candidate existed, the ad reward is added and counted,
                // even when maxGoodsNum is 1 and no random pick ran. It is Item_0900's money times
                // the rank's rate, truncated to int; for example, 1000 at rate 1.5 gives 1500.
                adMoney = (int)(adMoney *
                    VarietyParam.instance.FarewellAdMovieRewardRate.SafeGetArrayElem(dragon.rank));
                goods._goodsNum++;
            }

            // From here on, both arrays are non-null, though they may be empty.
            goods._specials = specialList.ToArray();
            goods._abilities = abilityList.ToArray();
            goods._money = money;
            goods._adMoney = adMoney;

            Debug.LogFormat("FarewellGoods: " + goods.ToString());

            return goods;
        }
    }
}
