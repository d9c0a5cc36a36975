/*
 * Runs the ADV scene's main UI layer: a time gauge with a clock, buttons for cancel, paid time
 * advance and items, a five-slot item window and an auto-tap countdown bar. OnInitialize finds
 * every widget by child path and wires the buttons once. OnOpen binds each item slot to the parent
 * scene's destination data, registers Tick with AppTicker and refreshes the texts, and OnClose
 * removes the ticker. Item slots keep their in-use state in that destination data or, for
 * auto-tap, in GameData. Every purchase or item use saves GameData right away.
 */
using App.MasterData;
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

namespace App.ADV
{
	/// <summary>
	/// ADVのデフォルトUi.
	/// </summary>
    internal class UIADV_Default : UILayer
    {
        private Image _guageImage;
        private Image _guageFlashImage;
        private Text _remainTimeText;
        private Text _startTimeText;
        private Text _infoText;
        private Image _clockHandMin;
        private Image _clockHandHour;
        private ItemWin _itemWin;
        private Text _itemUseStatsText;
        private InfoBar _infoBar;
        private UIAnimator _statusUIAnimator;

        /// <summary>
        /// Handle from AppTicker.Add in OnOpen, needed by OnClose to stop Tick.
        /// </summary>
        private int _tickerID;
        /// <summary>
        /// Kept so that starting a new flash can end the one still running.
        /// </summary>
        private Tween _flashTween;

        /// <summary>
        /// Resolved from the parent scene on every access rather than cached.
        /// </summary>
        private ADVData.Destination destData => GetParentScene<ADVCtrl>().destData;

        /// <summary>
        /// ゲージを点滅させる.
        /// </summary>
        public void FlashGuage()
        {
            // 前の点滅を終了
            if (_flashTween != null)
            {
                // Ending the old tween first keeps two tweens from setting the same alpha; the new
                // one runs t from 0 to 1 in 0.25 s with alpha sin(πt) × 0.8, peaking at 0.8 at t =
                // 0.5 and back to 0 at the end.
                _flashTween.Kill();
                _flashTween = null;
            }

            // 点滅開始
            _flashTween = DOTween.To(t => _guageFlashImage.canvasRenderer.SetAlpha(Mathf.Sin(Mathf.PI * t) * 0.8f), 0.0f, 1.0f, 0.25f);
        }

        /// <summary>
        /// 残り時間テキストを更新する.
        /// </summary>
        /// <param name="intRemainSec"></param>
        public void UpdateTimeUI(int intRemainSec)
        {
            _remainTimeText.text = Utility.MakeTimeStrFromSeconds(intRemainSec);

            // takeTime is in minutes, so takeTime 30 gives 1800 s and 900 s remaining fills half
            // the bar; Clamp01 keeps the fill in 0..1, and the main and flash bars share it.
            int advTotalTimeSeconds = destData.takeTime * 60;
            float fillAmount = Mathf.Clamp01((float)intRemainSec / (float)advTotalTimeSeconds);
            _guageImage.fillAmount = fillAmount;
            _guageFlashImage.fillAmount = fillAmount;
        }

        public override bool CanChangeToDefault()
        {
            return false;
        }

        public override bool OnPushBackKey()
        {
            // The back key opens the quit dialog instead of leaving the scene, and true is
            // returned to the caller.
            ShowAppQuitDialog();
            return true;
        }

        protected override void OnInitialize(GameObject root)
        {
            // Every widget is found by a fixed path under the layer root; a renamed child makes
            // Find return null and the chained GetComponent throw.
            var winTrans = _rootTrans.Find("win");
            _guageImage = winTrans.Find("TimeGuage/time_gauge_bar").GetComponent<Image>();
            _guageFlashImage = winTrans.Find("TimeGuage/time_gauge_bar/flash").GetComponent<Image>();
            _remainTimeText = winTrans.Find("TimeGuage/RemainTime").GetComponent<Text>();
            _startTimeText = winTrans.Find("TimeGuage/StartTime").GetComponent<Text>();
            // The ButtonProxy objects are not kept; each is built only to hook its button to a
            // handler and a label.
            new ButtonProxy(winTrans.Find("CancelButton"), OnClickCancel, LTX.ADV_CancelButton);
            new ButtonProxy(winTrans.Find("AdvanceButton"), OnClickTimeAdvance, LTX.ADV_AdvanceButton);
            new ButtonProxy(winTrans.Find("ItemButton"), OnClickOpenItemWin, LTX.ADV_ItemButton);
            _clockHandMin = winTrans.Find("TimeGuage/time_gauge/clock_hands/hand_m").GetComponent<Image>();
            _clockHandHour = winTrans.Find("TimeGuage/time_gauge/clock_hands/hand_h").GetComponent<Image>();

            // アイテムウィンドウ
            _itemWin = new ItemWin(_rootTrans.Find("ItemWin"));
            for (int itemIter = 0; itemIter < _itemWin._items.Length; itemIter++)
            {
                // Copied into a local declared inside the loop so each listener captures its own
                // slot, not the shared loop index.
                var item = _itemWin._items[itemIter];
                item._button.onClick.SetListener(() => { OnClickUseItem(item); });
            }
            _itemWin._closeButton.onClick.SetListener(() => { OnClickCloseItemWin(); });

            // 情報バー
            _infoText = _rootTrans.Find("info_win/Text").GetComponent<Text>();

            // サポート効果表示
            _itemUseStatsText = _rootTrans.Find("ItemStatusInfo").GetComponent<Text>();

            // 旅行先情報ボタン
            _statusUIAnimator = _rootTrans.Find("StatusButton").GetComponent<UIAnimator>();
            var statusButton = _statusUIAnimator.transform.GetComponentInChildren<UIButton>();
            // The status button switches to the "Destination" UI, passing false.
            statusButton.onClick.SetListener(() =>
            {
                ChangeUI("Destination", false);
            });

            _infoBar = new InfoBar(_rootTrans.Find("Info"));
            // Hidden until OnOpen or an auto-tap item use shows it.
            _infoBar.Disappear();
        }

        protected override void OnOpen()
        {
            // アイテムウィンドウ
            for (int itemIter = 0; itemIter < _itemWin._items.Length; itemIter++)
            {
                // Must come before anything reads isUsing, since three of the five slot types read
                // or write this destination data.
                _itemWin._items[itemIter].SetDestData(destData);
            }

            _infoText.text = string.Format(LTX.ADV_Title, destData.GetADVName());
            // The start label shows the full trip length, takeTime minutes converted to seconds.
            _startTimeText.text = Utility.MakeTimeStrFromSeconds(destData.takeTime * 60);

            _tickerID = SingletoneMonoBehaviour<AppTicker>.instance.Add(Tick);

            _itemWin._root.SetActive(false);
            // The flash image starts fully transparent, so it only shows during FlashGuage.
            _guageFlashImage.canvasRenderer.SetAlpha(0.0f);

            UpdateItemUseStatsText();

            if (GameData.current.storyProgress == StoryProgress.PlayAdv)
            {
                SingletoneMonoBehaviour<StoryUICtrl>.instance.ShowTutorialIfNeverShow(MasterEnum.Tutorial.Tutorial_004);
            }

            // オートタップ中なら表示
            if (GameData.current.enabledADVAutoTap)
            {
                // If auto-tap is already on when the layer opens, the bar appears blank and the
                // coroutine fills in the remaining time.
                _infoBar.Appear(string.Empty);
                StartCoroutine(CoUpdateAutoTapInfoText(_infoBar));
            }
            else
            {
                _infoBar.Disappear();
            }
        }

        /// <summary>
        /// Sums both click boosters into one tap-bonus line (e.g. effects 10 and 20 give a single
        /// line with 30), adds a separate line for the fast spender, and leaves the text empty when
        /// no support item is in use.
        /// </summary>
        private void UpdateItemUseStatsText()
        {
            var varietyParam = VarietyParam.instance;

            // サポートで入る文字を絞り込む
            var supportString = new StringBuilder();
            int clickBoostSum = 0;
            if (destData.itemUseClickBooster1)
            {
                clickBoostSum += varietyParam.ADVClickBooster1Effect;
            }
            if (destData.itemUseClickBooster2)
            {
                clickBoostSum += varietyParam.ADVClickBooster2Effect;
            }
            if(clickBoostSum > 0)
            {
                supportString.AppendLine(string.Format(LTX.ADV_TapBonus, clickBoostSum));
            }
            if (destData.itemUseFastSpendner)
            {
                supportString.AppendLine(string.Format(LTX.ADV_FastTimeBonus, varietyParam.ADVFastTimeSpendnerEffect));
            }

            // サポート表示
            if (supportString.Length > 0)
            {
                _itemUseStatsText.text = supportString.ToString();
            }
            else
            {
                _itemUseStatsText.text = string.Empty;
            }
        }

        protected override void OnClose()
        {
            SingletoneMonoBehaviour<AppTicker>.instance.Remove(_tickerID);
            DialogWindow.Close();

            // Header buttons are left hidden on close.
            SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetVisibilityButtons(false);
        }

        private void Tick()
        {
            // 時計が時分回転する
            float rate = GetParentScene<ADVCtrl>().animationSpeedRate;
            // Both hands turn clockwise (negative Z) at 45 + 90 × rate degrees per second and the
            // hour hand at a twelfth of that, e.g. rate 0 gives 45 and 3.75, rate 1 gives 135 and
            // 11.25.
            float rotateSpeed = -1.0f * (45.0f + 90.0f * rate);
            _clockHandMin.transform.Rotate(0, 0, rotateSpeed * Time.deltaTime);
            _clockHandHour.transform.Rotate(0, 0, rotateSpeed /12.0f * Time.deltaTime);
        }

        private IEnumerator CoUpdateAutoTapInfoText(InfoBar infoBar)
        {
            // Refreshes the bar every 0.1 s while GameData reports auto-tap enabled, then hides it
            // once the flag turns false.
            while (GameData.current.enabledADVAutoTap)
            {
                // オートタップ残り時間を更新
                int waitSeconds = Mathf.Max(0, (int)(GameData.current.advAutoTapExpireDate - GameClock.Now).TotalSeconds);
                // Remaining seconds, floored at 0, are split into hours, minutes and seconds, e.g.
                // 3725 gives 1, 2 and 5.
                int hour = waitSeconds / 60 / 60;
                int min  = waitSeconds / 60 - hour * 60;
                int sec  = waitSeconds % 60;

                infoBar.SetText(string.Format(string.Format(LTX.World_AutoTapStat, hour, min, sec)));

                yield return new WaitForSeconds(0.1f);
            }

            infoBar.Disappear();
        }

        /// <summary>
        /// 探険の中止ボタンが選択された.
        /// </summary>
        private void OnClickCancel()
        {
            // During the PlayAdv story step cancelling is refused with a message only.
            if (GameData.current.storyProgress == StoryProgress.PlayAdv)
            {
                DialogWindow.OpenYes(LTX.ADV_CancelInTutorial);
                return;
            }

            // On Yes, the scene's _cancelADV flag is set and the ADV data is cancelled and saved,
            // all before the scene changes to World.
            DialogWindow.OpenYesNo(LTX.ADV_CancelConfirm, LTX.Common_Yes, LTX.Common_No, () =>
            {
                Debug.Log("Click ADV Cancel");
                
                // 探索キャンセル(状態を維持しシーンを抜ける)
                GetParentScene<ADVCtrl>()._cancelADV = true;
                GameData.current.advData.Cancel();
                GameData.Save();

                SceneSystem.instance.ChangeScene(SceneName.World, true);
            });
        }

        /// <summary>
        /// ボタン: 時間短縮
        /// </summary>
        private void OnClickTimeAdvance()
        {
            // Nothing is offered when the remaining time is about zero.
            float remainSeconds = destData.CalcRemainSeconds();
            if (Mathf.Approximately(remainSeconds, 0.0f))
            {
                return;
            }

            // Priced per started minute, e.g. 125 s rounds up to 3 minutes, times
            // ADVSkipMoneyForMinute.
            int payMoney = Mathf.CeilToInt(remainSeconds / 60.0f) * VarietyParam.instance.ADVSkipMoneyForMinute;
            DialogWindow.OpenYesNo(string.Format(LTX.ADV_TimeAdvance, payMoney), LTX.Common_Yes, LTX.Common_No, () =>
            {
                if (!GameData.current.IsMoneyEnought(payMoney))
                {
                    DialogWindow.OpenYesNo(LTX.ADV_GoldNotEnough, LTX.Common_OK, (string)null);
                }
                else
                {
                    // Read again on Yes because the remaining time keeps falling while the dialog
                    // is open; the price stays the one already shown.
                    remainSeconds = destData.CalcRemainSeconds();
                    Debug.LogFormat("Click ADV Advance by money:{0}, remainSec:{1}", payMoney, remainSeconds);

                    // Adding the remaining seconds to extraElapsedSec is what skips the time;
                    // money is taken and the data saved before StartTimeAdvance runs.
                    destData.extraElapsedSec += remainSeconds;

                    GameData.current.ConsumeMoney(payMoney);
                    GameData.Save();

                    GetParentScene<ADVCtrl>().StartTimeAdvance();
                }
            });
        }

        /// <summary>
        /// ボタン: アイテムウィンドウ表示ボタン
        /// </summary>
        private void OnClickOpenItemWin()
        {
            // The item button toggles the window.
            if (_itemWin._root.activeSelf)
            {
                OnClickCloseItemWin();
            }
            else
            {
                _itemWin._root.SetActive(true);
                _itemWin._uiAnimator.Open();
                UpdateItemWinContents();

                // Opening hides the header buttons and the status button; OnClickCloseItemWin
                // shows both again.
                SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetVisibilityButtons(false);
                SetStatusButtonVisibility(false);
            }
        }

        private void UpdateItemWinContents()
        {
            foreach (var item in _itemWin._items)
            {
                // Each slot shows its count as text such as "x3", turns gray at zero and shows its
                // used mark while isUsing is true.
                int num = GameData.current.inventory.GetItemNum(item._itemID);
                item._numText.text = string.Format("x{0}", num);
                item.SetColor(num > 0);

                item._usedMarkRoot.SetActive(item.isUsing);
            }
        }

        private void OnClickCloseItemWin()
        {
            // Header buttons and the status button hidden on opening are shown again here.
            SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetVisibilityButtons(true);
            SetStatusButtonVisibility(true);
            _itemWin._root.SetActive(false);
        }

        private void OnClickUseItem(ItemWin.Item item, bool ignoreConfirm = false)
        {
            // Ignored while the slot is already in use or none are owned.
            if (item.isUsing)
            {
                return;
            }

            int num = GameData.current.inventory.GetItemNum(item._itemID);
            if (num == 0)
            {
                return;
            }

            // Auto-tap items ask first; the Yes handler calls back with ignoreConfirm true, which
            // runs both checks above again.
            if (!ignoreConfirm && item.autoTapItem)
            {
                DialogWindow.OpenYesNo(item.confirmMessage, () => { OnClickUseItem(item, true); });
                return;
            }

            Debug.LogFormat("Use ADV Item: " + item.GetType().Name);

            // Setting isUsing sets the flag for the boosters, calls UseFastSpender for the fast
            // spender and sets the expiry for auto-tap; only then is one item taken and the data
            // saved.
            item.isUsing = true;
            item._usedMarkRoot.SetActive(true);

            GameData.current.inventory.AddItem(item._itemID, -1);
            GameData.Save();

            // The use effect plays at the dragon's effect position.
            SingletoneMonoBehaviour<EffectManager>.instance.Play(MasterEnum.Effect.GardenItemUse,
                                            SingletoneMonoBehaviour<ADVDragonCtrl>.instance.GetEffectPlayPos());

            SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.UseADVItem);
            UpdateItemUseStatsText();
            UpdateItemWinContents();

            // The countdown bar starts only if GameData reports auto-tap enabled after the use.
            if(item.autoTapItem && GameData.current.enabledADVAutoTap)
            {
                // オートタップ開始、
                _infoBar.Appear(string.Empty);
                StartCoroutine(CoUpdateAutoTapInfoText(_infoBar));
            }
        }

        /// <summary>
        /// 旅行先ボタンの表示切替
        /// </summary>
        /// <param name="visible"></param>
        public void SetStatusButtonVisibility(bool visible)
        {
            // Showing reactivates the button and plays its open animation; hiding deactivates it
            // at once.
            if (visible)
            {
                _statusUIAnimator.gameObject.SetActive(true);
                _statusUIAnimator.Open();
            }
            else
            {
                _statusUIAnimator.gameObject.SetActive(false);
            }
        }

        private class ItemWin
        {
            public GameObject _root;
            public Item[] _items;

            public UIButton _closeButton;
            public UIAnimator _uiAnimator;

            public ItemWin(Transform rootTrans)
            {
                _root = rootTrans.gameObject;
                // Five fixed slots, children Item0 to Item4, in the order click booster 1, click
                // booster 2, fast spender, auto-tap 1 and auto-tap 2.
                _items = new Item[5];
                _items[0] = new ItemClickBooster1(rootTrans.Find("Item0"));
                _items[1] = new ItemClickBooster2(rootTrans.Find("Item1"));
                _items[2] = new ItemFastSpendner(rootTrans.Find("Item2"));
                _items[3] = new ItemAutoTap1(rootTrans.Find("Item3"));
                _items[4] = new ItemAutoTap2(rootTrans.Find("Item4"));

                _closeButton = rootTrans.Find("CloseButton").GetComponent<UIButton>();
                _uiAnimator = _root.GetComponent<UIAnimator>();
                // Initialized once here; opening the window later only calls Open.
                _uiAnimator.Initialize();
            }

            public abstract class Item
            {
                public MasterEnum.Item _itemID;
                protected MasterData.Item _mstItem;
                public GameObject _root;
                public Image _icon;
                public Text _numText;
                public GameObject _usedMarkRoot;
                public UIButton _button;
                public Graphic[] _graphics;

                protected ADVData.Destination _destData;

                /// <summary>
                /// Each subclass maps this to its own flag or state.
                /// </summary>
                public abstract bool isUsing { get; set; }

                public Item(Transform rootTrans, MasterEnum.Item itemID)
                {
                    _itemID = itemID;

                    _root = rootTrans.gameObject;
                    _icon = rootTrans.Find("Image").GetComponent<Image>();
                    _numText = rootTrans.Find("Text").GetComponent<Text>();
                    _usedMarkRoot = rootTrans.Find("UsedMark").gameObject;
                    _button = rootTrans.GetComponent<UIButton>();
                    // Collects every Graphic on the slot and its children, inactive ones included,
                    // so SetColor tints the whole slot.
                    _graphics = rootTrans.gameObject.GetComponentsInChildrenWithThis<Graphic>(true);

                    // 参照する定数定義
                    _mstItem = App.MasterData.Item.Select(_itemID);

                    // スプライト
                    _icon.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB).GetSprite(_mstItem.iconName);
                    // The icon comes from the IconsB atlas by the master item's icon name, is
                    // sized to the sprite, then placed at the shared item icon offset.
                    _icon.SetNativeSize();
                    _icon.rectTransform.anchoredPosition = AppConst.ItemIconOffset;
                }

                /// <summary>
                /// オートタップ効果を持つアイテムであればtrue
                /// </summary>
                public virtual bool autoTapItem { get { return false; } }

                /// <summary>
                /// 使用時確認テキスト
                /// </summary>
                public virtual string confirmMessage { get { return null; } }

                /// <summary>
                /// パラメータ灰色反映切替
                /// </summary>
                public void SetColor(bool enabled)
                {
                    foreach (var graphic in _graphics)
                    {
                        // White when usable, gray otherwise, applied to every collected graphic.
                        graphic.color = enabled ? Color.white : Color.gray;
                    }
                }

                public void SetDestData(ADVData.Destination destData)
                {
                    // Set in OnOpen; the field stays null before that.
                    _destData = destData;
                }
            }

            public class ItemClickBooster1 : Item
            {
                public ItemClickBooster1(Transform rootTrans) : base(rootTrans, MasterEnum.Item.Item_0081)
                {
                }

                public override bool isUsing
                {
                    get
                    {
                        // Reads and writes the destination's own flag, so the state lives in that
                        // destination's data.
                        return _destData.itemUseClickBooster1;
                    }
                    set
                    {
                        _destData.itemUseClickBooster1 = value;
                    }
                }
            }

            public class ItemClickBooster2 : Item
            {
                public ItemClickBooster2(Transform rootTrans) : base(rootTrans, MasterEnum.Item.Item_0082)
                {
                }

                public override bool isUsing
                {
                    get
                    {
                        return _destData.itemUseClickBooster2;
                    }
                    set
                    {
                        _destData.itemUseClickBooster2 = value;
                    }
                }
            }

            public class ItemFastSpendner : Item
            {
                public ItemFastSpendner(Transform rootTrans) : base(rootTrans, MasterEnum.Item.Item_0091)
                {
                }

                public override bool isUsing
                {
                    get
                    {
                        return _destData.itemUseFastSpendner;
                    }
                    set
                    {
                        // Only a change from false to true does anything, calling UseFastSpender;
                        // setting false is ignored, and the getter reads the destination flag.
                        if (value && !_destData.itemUseFastSpendner)
                        {
                            _destData.UseFastSpender();
                        }
                    }
                }
            }

            public class ItemAutoTap1 : Item
            {
                public ItemAutoTap1(Transform rootTrans) : base(rootTrans, MasterEnum.Item.Item_0131)
                {
                }

                public override bool autoTapItem => true;

                public override string confirmMessage
                {
                    get
                    {
                        return string.Format(LTX.ADV_ItemUseConfirm, _mstItem.name);
                    }
                }

                public override bool isUsing
                {
                    get
                    {
                        // Uses the GameData-wide auto-tap flag, not the destination; both auto-tap
                        // slots read the same flag, so using one shows both as used and blocks the
                        // other.
                        return GameData.current.enabledADVAutoTap;
                    }
                    set
                    {
                        if (value && !GameData.current.enabledADVAutoTap)
                        {
                            // オートタップ時間登録
                            System.DateTime expireDate = GameClock.Now + System.TimeSpan.FromMinutes(VarietyParam.instance.ADVAutoTap1DurationMinutes);
                            Debug.Log("Use AutoTap1. ExpireDate set to " + expireDate);
                            // The expiry is now plus ADVAutoTap1DurationMinutes; setting false is
                            // ignored.
                            GameData.current.advAutoTapExpireDate = expireDate;
                        }
                    }
                }
            }

            public class ItemAutoTap2 : Item
            {
                public ItemAutoTap2(Transform rootTrans) : base(rootTrans, MasterEnum.Item.Item_0132)
                {
                }

                public override bool autoTapItem => true;

                public override string confirmMessage
                {
                    get
                    {
                        return string.Format(LTX.ADV_ItemUseConfirm, _mstItem.name);
                    }
                }

                public override bool isUsing
                {
                    get
                    {
                        return GameData.current.enabledADVAutoTap;
                    }
                    set
                    {
                        if (value && !GameData.current.enabledADVAutoTap)
                        {
                            // オートタップ時間登録
                            System.DateTime expireDate = GameClock.Now + System.TimeSpan.FromMinutes(VarietyParam.instance.ADVAutoTap2DurationMinutes);
                            Debug.Log("Use AutoTap2. ExpireDate set to " + expireDate);
                            // Same as the first auto-tap slot but with ADVAutoTap2DurationMinutes.
                            GameData.current.advAutoTapExpireDate = expireDate;
                        }
                    }
                }
            }
        }

        private class InfoBar
        {
            private GameObject _root;
            private Text _text;
            private UIAnimator _uiAnimator;

            public InfoBar(Transform rootTrans)
            {
                _root = rootTrans.gameObject;
                _uiAnimator = _root.GetComponent<UIAnimator>();
                _text = rootTrans.Find("Text").GetComponent<Text>();
            }

            public void Appear(string text)
            {
                _root.SetActive(true);
                _text.text = text;
                _uiAnimator.Open();
            }

            public void Disappear()
            {
                // Deactivates at once with no closing animation, while Appear plays Open.
                _root.SetActive(false);
            }

            public void SetText(string text)
            {
                // Changes only the text and leaves visibility as it is.
                _text.text = text;
            }
        }
    }
}
