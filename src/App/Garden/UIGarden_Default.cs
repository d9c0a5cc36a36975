/*
 * Main garden menu. OnInitialize finds buttons by fixed child names, gives them localized labels
 * and wires them to handlers. Most handlers only switch layers by name through ChangeUI. It also
 * caches the new-mark images and the treasure-box timer. OnOpen refreshes the header and footer,
 * sets the new marks from game data and starts the countdown coroutine. It then either shows the
 * tutorial or, when the version check fails, offers the store. The farewell button runs a chain of
 * confirmation dialogs, and the path depends on whether an adventure is under way.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace App.Garden
{
    /// <summary>
    /// UIレイヤ(シーン：Garden, UI種別：Default)
    /// </summary>
    internal class UIGarden_Default : UILayer
    {
        /// <summary>
        /// Hidden at initialization and set again on every OnOpen from current game data.
        /// </summary>
        Image _breederNewMark = null;
        Image _shopNewMark = null;

        /// <summary>
        /// Shown only while the scene's treasure box is absent, carrying the wait until it appears.
        /// </summary>
        GameObject _treasureBoxTimeRoot = null;
        Text _treasureBoxTimeText = null;

        /// <summary>
        /// Returns false, while the Status layer returns true.
        /// </summary>
        public override bool CanChangeToDefault()
        {
            return false;
        }

        /// <summary>
        /// Back on the top menu asks whether to quit the app and reports the key as handled.
        /// </summary>
        public override bool OnPushBackKey()
        {
            ShowAppQuitDialog();
            return true;
        }

        protected override void OnInitialize(GameObject root)
        {
            // Children are located by exact names, so the prefab hierarchy must contain MoverR,
            // MoverL and Time with these buttons under them.
            var mover = _rootTrans.Find("MoverR");
            {
                var button = mover.Find("st_button").GetComponent <UIButton>();
                button.onClick.AddListener(OnClickStatus);
                button.GetComponentInChildren<Text>().text = LTX.Garden_MenuStatus;
            }
            {
                var button = mover.Find("breeder_button").GetComponent<UIButton>();
                button.onClick.AddListener(OnClickBreeder);
                button.GetComponentInChildren<Text>().text = LTX.Garden_MenuBreeder;
                // Each NewMark starts hidden so nothing shows before OnOpen reads the data.
                _breederNewMark = button.transform.Find("NewMark").GetComponent<Image>();
                _breederNewMark.enabled = false;
            }
            {
                var button = mover.Find("item_button").GetComponent<UIButton>();
                button.onClick.AddListener(OnClickItem);
                button.GetComponentInChildren<Text>().text = LTX.Garden_MenuItem;
            }
            {
                var button = mover.Find("shop_button").GetComponent<UIButton>();
                button.onClick.AddListener(OnClickShop);
                button.GetComponentInChildren<Text>().text = LTX.Garden_MenuShop;
                _shopNewMark = button.transform.Find("NewMark").GetComponent<Image>();
                _shopNewMark.enabled = false;
            }
            {
                var button = mover.Find("equ_button").GetComponent<UIButton>();
                button.onClick.AddListener(OnClickEquip);
                button.GetComponentInChildren<Text>().text = LTX.Garden_MenuEquip;
            }
            {
                var button = mover.Find("bye_button").GetComponent<UIButton>();
                button.onClick.AddListener(OnClickBye);
                button.GetComponentInChildren<Text>().text = LTX.Garden_MenuBye;
            }

            mover = _rootTrans.Find("MoverL");
            {
                var button = mover.Find("photo_button").GetComponent<UIButton>();
                button.onClick.AddListener(OnClickPhoto);
                button.GetComponentInChildren<Text>().text = LTX.Garden_MenuPhoto;
            }

            _treasureBoxTimeRoot = _rootTrans.Find("Time").gameObject;
            _treasureBoxTimeText = _treasureBoxTimeRoot.GetComponentInChildren<Text>();
        }

        protected override void OnOpen()
        {
            HeaderUICtrl.instance.SetVisibilityButtons(true);
            HeaderUICtrl.instance.SetVisibilityMenuWin(false);

            FooterUICtrl.instance.UpdateTurnDisplay();

            // The breeder mark shows while skill points can be spent; the shop mark shows while
            // any new product exists.
            _breederNewMark.enabled = GameData.current.breederData.skillPointConsumable;
            _shopNewMark.enabled = GameData.current.shopOpenData.existsAnyNewProduct;

            // A new polling coroutine is started on every open.
            StartCoroutine(CoUpdateTimeTreasureBox());

            // When the version check passes, tutorial 002 is shown if it has never been shown, and
            // its callback then tries to play the contract episode.
            if (SystemObject.instance.CheckRequireVersion())
            {
                StoryUICtrl.instance.ShowTutorialIfNeverShow
                    (
                        App.MasterEnum.Tutorial.Tutorial_002,
                        () =>
                        {
                            StorySystem.instance.TryPlayEpisode
                                (
                                    App.MasterEnum.Episode.Episode_Contract2
                                );
                        }
                    );
            }
            else
            {
                // When the version check fails, a yes/no dialog opens, and Yes opens the store
                // page for iPhone or Android; on other platforms Yes does nothing.
                DialogWindow.OpenYesNo
                    (
                        LTX.Garden_NeedUpdateDialog,
                        LTX.Garden_NeedUpdateDialog_GoStore,
                        null,
                        () =>
                        {
                            if (Application.platform == RuntimePlatform.IPhonePlayer)
                            {
                                Application.OpenURL(string.Format("itms-apps://itunes.apple.com/app/id{0}?mt=8", "YOUR_APP_STORE_ID"));
                            }
                            else if (Application.platform == RuntimePlatform.Android)
                            {
                                Application.OpenURL("https://play.google.com/store/apps/details?id=YOUR_PACKAGE_ID");
                            }
                        },
                        null,
                        false
                    );
            }
        }

        /// <summary>
        /// During the tutorial the timer is hidden and the coroutine ends. Otherwise it loops
        /// forever, every 0.1 seconds, hiding the timer while the scene's box is showing and
        /// showing the remaining wait while it is not. Each SetActive is guarded by activeSelf, so
        /// it is called only when the state changes.
        /// </summary>
        System.Collections.IEnumerator CoUpdateTimeTreasureBox()
        {
            if (GameData.current.IsInTutorial())
            {
                _treasureBoxTimeRoot.SetActive(false);
                yield break;
            }

            var currentScene = GetParentScene<GardenCtrl>();
            while (true)
            {
                if (currentScene.timeTreasureBoxRoot.activeSelf)
                {
                    if (_treasureBoxTimeRoot.activeSelf)
                    {
                        _treasureBoxTimeRoot.SetActive(false);
                    }
                }
                else
                {
                    if (!_treasureBoxTimeRoot.activeSelf)
                    {
                        _treasureBoxTimeRoot.SetActive(true);
                    }

                    // Example: 3725 seconds gives hour 1, min 62 - 60 = 2 and sec 5, which go into
                    // the localized format.
                    var totalSeconds = GameData.current.timeTreasureBoxData.CalcBoxAppearWaitSeconds();
                    var hour = totalSeconds / 60 / 60;
                    var min = (totalSeconds / 60) - (hour * 60);
                    var sec = totalSeconds % 60;
                    _treasureBoxTimeText.text = string.Format(LTX.Garden_TimeTreasureBox_Time, hour, min, sec);
                }

                yield return new WaitForSeconds(0.1f);
            }
        }

        /// <summary>
        /// Hides the header buttons that OnOpen made visible.
        /// </summary>
        protected override void OnClose()
        {
            HeaderUICtrl.instance.SetVisibilityButtons(false);
        }

        void OnClickStatus()
        {
            ChangeUI("Status");
        }

        void OnClickBreeder()
        {
            ChangeUI("Breeder");
        }

        void OnClickItem()
        {
            ChangeUI("Inventory");
        }

        void OnClickShop()
        {
            ChangeUI("Shop");
        }

        void OnClickEquip()
        {
            ChangeUI("Equip");
        }

        void OnClickBye()
        {
            // During the tutorial, farewell is refused with a dialog and no confirmation runs.
            if (GameData.current.IsInTutorial())
            {
                DialogWindow.OpenYes(LTX.Garden_ByeRefuse2, null);
                return;
            }
            StartCoroutine(CoClickBye());
        }

        void OnClickPhoto()
        {
            ChangeUI("Photo");
        }

        /// <summary>
        /// Each path asks twice, and any answer other than Yes stops the sequence. With an
        /// adventure under way, the adventure is cancelled, its result is finished and the Garden
        /// scene is reloaded across a blank. Otherwise the Bye layer opens.
        /// </summary>
        System.Collections.IEnumerator CoClickBye()
        {
            if (GameData.current.advData.goingOn)
            {
                yield return DialogWindow.CoOpenYesNo(LTX.Garden_ByeRefuse3, LTX.Common_Yes, LTX.Common_Cancel2, null, null, false);
                if (DialogWindow.result != DialogWindow.Result.Yes)
                {
                    yield break;
                }

                yield return DialogWindow.CoOpenYesNo(LTX.Garden_ByeConfirm3, LTX.Common_Yes, LTX.Common_Cancel2, null, null, true);
                if (DialogWindow.result != DialogWindow.Result.Yes)
                {
                    yield break;
                }

                // Cancel runs before FinishResult, and both run before the scene change.
                GameData.current.advData.Cancel();
                GameData.current.advData.FinishResult();

                SceneSystem.instance.ChangeSceneAcrossBlank(SceneName.Garden, true);
            }
            else
            {
                yield return DialogWindow.CoOpenYesNo(LTX.Garden_ByeConfirm);
                if (DialogWindow.result != DialogWindow.Result.Yes)
                {
                    yield break;
                }

                yield return DialogWindow.CoOpenYesNo(LTX.Garden_ByeConfirm2, LTX.Common_Yes, LTX.Common_Cancel2, null, null, true);
                if (DialogWindow.result != DialogWindow.Result.Yes)
                {
                    yield break;
                }

                ChangeUI("Bye");
            }
        }
    }
}
