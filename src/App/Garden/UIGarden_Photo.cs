/*
 * Shows the current dragon's name, rank, six status gauges, abilities and specials, and lets the
 * player capture the screen as a PNG and optionally share it. OnInitialize binds the UI elements
 * once from fixed child paths. OnOpen fills them from GameData.current.currentDragon and fades the
 * screen in. The shutter starts a coroutine that hides the buttons, stamps the date, writes the
 * frame to a file in the temporary cache, flashes white and then shows a share prompt with yes/no
 * buttons. Yes passes that file to NativeShare, No returns to the ready state, and close goes back
 * to Bye or Default depending on the static startParam, which OnClose clears.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace App.Garden
{
    /// <summary>撮影</summary>
    [UILayerInfo(LayerLevel.L31, AssetPath = "Garden/UIGarden_Photo")]
    public class UIGarden_Photo : UILayer
    {
        /// <summary>
        /// Static, so the caller sets it before this layer opens. OnClickClose reads it, and
        /// OnClose resets it so the flag does not carry over to the next opening.
        /// </summary>
        public static StartParam startParam = new StartParam();
        public class StartParam
        {
            /// <summary>戻る場所という扱い。別れ中から</summary>
            public bool fromBye;

            public StartParam()
            {
                // The constructor delegates to Clear so the default values live in one place.
                Clear();
            }

            public void Clear()
            {
                fromBye = false;
            }
        }

        /// <summary>
        /// Holds the references for one status row, filled in OnInitialize and indexed by status
        /// element in OnOpen.
        /// </summary>
        class GuageItem
        {
            public Text _labelText;
            /// <summary>ステータス値を表現する処理が当たっているので、ステータス値ゲージのみ独立した処理</summary>
            public Image _guageImage;
            public Text _valueText;
            public Text _addValueText;
            public Image _cursorImage;//bool enabledに注目

            public void SetCursor(bool select)
            {
                _cursorImage.enabled = select;
            }
        }
        /// <summary>
        /// Holds one ability or special slot; _root lets OnOpen hide the whole slot when the dragon
        /// has nothing there.
        /// </summary>
        class SkillItem
        {
            public GameObject _root;
            public Image _iconImage;
            public Text _nameText;
            public Image _cursorImage;//enabledに注目

            public void SetCursor(bool select)
            {
                _cursorImage.enabled = select;
            }
        }

        ButtonProxy _shutterButton;
        ButtonProxy _closeButton;
        ButtonProxy _yesButton;
        ButtonProxy _noButton;

        Text _nameText;
        Image _rankIcon;
        Text _dateText;

        /// <summary>
        /// Six rows, matching the Item0..Item5 children looked up in OnInitialize. OnOpen indexes
        /// this array by status index, so the dragon's status array must not be longer than this.
        /// </summary>
        GuageItem[] _guageItems = new GuageItem[6];
        /// <summary>通常スキル</summary>
        SkillItem[] _abilityItems = new SkillItem[DragonData.AbilityMaxNum];
        /// <summary>特殊スキル</summary>
        SkillItem[] _specialItems = new SkillItem[3];



        public UIGarden_Photo()
        {
        }

        public override bool CanChangeToDefault()
        {
            return true;
        }

        /// <summary>
        /// The back key follows the same path as the close button, so it also returns to Bye or
        /// Default.
        /// </summary>
        public override bool OnPushBackKey()
        {
            OnClickClose();
            return true;
        }

        /// <summary>
        /// Every lookup uses a fixed hierarchy path; a missing child makes Find return null and the
        /// GetComponent call throws.
        /// </summary>
        protected override void OnInitialize(GameObject root)
        {
            _shutterButton = new ButtonProxy(_rootTrans.Find("MoverR/ShutterButton"), OnClickShutter, LTX.Garden_Photo_TakeButton);
            _closeButton = new ButtonProxy(_rootTrans.Find("MoverR/CloseButton"), OnClickClose, LTX.Common_Cancel2);

            _yesButton = new ButtonProxy(_rootTrans.Find("MsgButtons/YesButton"), OnClickYes, LTX.Common_Yes);
            _noButton = new ButtonProxy(_rootTrans.Find("MsgButtons/NoButton"), OnClickNo, LTX.Common_No);

            _nameText = _rootTrans.Find("MoverU/Name/Text").GetComponent<Text>();
            _rankIcon = _rootTrans.Find("MoverU/Name/Rank").GetComponent<Image>();
            _dateText = _rootTrans.Find("Date").GetComponent<Text>();

            var statusRoot = _rootTrans.Find("MoverD/Status");

            //ステータス部分
            var guageRoot = statusRoot.Find("WinST");
            var sa = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.Common);
            for (int i = 0; i < _guageItems.Length; i++)
            {
                Transform item = guageRoot.Find(string.Format("Item{0}", i));
                GuageItem gi = new GuageItem();
                gi._guageImage = item.Find("Guage").GetComponent<Image>();
                // The format string turns index i into a two-digit suffix. For example, i = 0
                // gives "st_gauge_bar_01" and i = 5 gives "st_gauge_bar_06".
                gi._guageImage.sprite = sa.GetSprite(string.Format("st_gauge_bar_{0:D2}", i + 1));
                gi._valueText = item.Find("Value").GetComponent<Text>();
                gi._addValueText = item.Find("AddValue").GetComponent<Text>();
                gi._labelText = item.Find("Label").GetComponent<Text>();
                // The label order follows AppConst.StatusLabelArray, the same index that OnOpen
                // uses for values and colors.
                gi._labelText.text = AppConst.StatusLabelArray[i];
                _guageItems[i] = gi;
            }
            //能力
            var abiRoot = statusRoot.Find("WinAbi");
            for (int i = 0; i < DragonData.AbilityMaxNum; i++)
            {
                Transform item = abiRoot.Find(string.Format("Abi{0}", i));
                SkillItem gi = new SkillItem();
                gi._root = item.gameObject;
                gi._iconImage = item.Find("Icon").GetComponent<Image>();
                gi._nameText = item.Find("Text").GetComponent<Text>();
                gi._cursorImage = item.Find("Cursor").GetComponent<Image>();
                gi.SetCursor(false);
                _abilityItems[i] = gi;
            }
            //特殊能力
            var spRoot = statusRoot.Find("WinSP");
            // The literal 3 matches the size of _specialItems and the Sp0..Sp2 children.
            for (int i = 0; i < 3; i++)
            {
                Transform item = spRoot.Find(string.Format("Sp{0}", i));
                SkillItem gi = new SkillItem();
                gi._root = item.gameObject;
                gi._iconImage = item.Find("Icon").GetComponent<Image>();
                gi._nameText = item.Find("Text").GetComponent<Text>();
                gi._cursorImage = item.Find("Cursor").GetComponent<Image>();
                gi.SetCursor(false);
                _specialItems[i] = gi;
            }
        }

        protected override void OnOpen()
        {
            // Snaps the screen to black in zero seconds and then fades it in over half a second.
            ScreenFadeSystem.instance.ColorOUT(Color.black, 0.0f);
            ScreenFadeSystem.instance.IN(0.5f);

            // The header and footer stay hidden while this layer is open; OnClose makes them
            // visible again.
            HeaderUICtrl.instance.SetVisibility(false);
            FooterUICtrl.instance.SetVisibility(false);

            GetParentScene<GardenCtrl>().HideAllCharaExclamation();

            // Resets the buttons, date text and message window, so each opening starts in the
            // state before a shot.
            SetupToReady();

            //ステータスの表示
            DragonData data = GameData.current.currentDragon;

            _nameText.text = data.name;//ドラゴンの名前
            _rankIcon.sprite = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB).GetSprite(AppPath.RankIconName(data.rank));


            VarietyParam variety = VarietyParam.instance;
            int[] statusValues = data.GetStatusValues();
            int[] statusRates = data.raceData.statusRates;
            int[] addedstatusValues = data.GetAddedStatusValues();
            // statusRates, addedstatusValues, _guageItems and StatusMaxValueArray are all indexed
            // by the same st, so each must be at least as long as statusValues.
            for (int st = 0; st < statusValues.Length; st++)
            {
                GuageItem gi = _guageItems[st];
                gi._valueText.text = statusValues[st].ToString();//値
                //ランクに合わせて文字の色を変える
                Color stc = Utility.GetStatusColorByGrowRate((StatusElement)st, statusRates[st]);
                gi._valueText.color = stc;
                gi._labelText.color = stc;
                if (addedstatusValues[st] != 0)
                {
                    gi._addValueText.enabled = true;
                    // Zero is filtered out above. The custom format gives a signed number, so 5
                    // becomes "(+5)" and -3 becomes "(-3)". Positive values use the good color and
                    // negative values the not-good color.
                    gi._addValueText.text = string.Format("({0:+0;-#})", addedstatusValues[st]);
                    gi._addValueText.color = addedstatusValues[st] > 0 ? variety.GoodStatusColor : variety.NotGoodStatusColor;
                }
                else
                {
                    gi._addValueText.enabled = false;
                }
                //ゲージ部分
                gi._guageImage.fillAmount = 0;
                // The fill is reset to 0 and then tweened to value/max over 0.5 s. The float casts
                // avoid integer division; for example, 150 out of 300 fills half the gauge.
                gi._guageImage.DOFillAmount((float)statusValues[st] / (float)AppConst.StatusMaxValueArray[st], 0.5f);
            }

            //アビリティ・スペシャルの表示
            DragonData.AbilityData[] dragonAbilities = data.abilities;
            DragonData.Specials dragonSpecials = data.specials;

            var sa = SpriteManager.GetOrLoadAtlas(SpriteAtlasID.IconsB);
            for (int i = 0; i < _abilityItems.Length; i++)
            {
                SkillItem si = _abilityItems[i];
                // A None slot is hidden instead of cleared. Its cursor is reset below in both
                // branches.
                if (dragonAbilities[i].ID == MasterEnum.Ability.None)
                {
                    si._root.SetActive(false);
                }
                else
                {
                    si._root.SetActive(true);
                    si._nameText.text = dragonAbilities[i].data.name;
                    si._iconImage.sprite = sa.GetSprite(dragonAbilities[i].kindData.iconName);
                }
                si.SetCursor(false);
            }
            for (int i = 0; i < _specialItems.Length; i++)
            {
                SkillItem si = _specialItems[i];
                // Specials is indexed like an array, with mstAry holding the master data at the
                // same index.
                if (dragonSpecials[i] == MasterEnum.Special.None)
                {
                    si._root.SetActive(false);
                }
                else
                {
                    si._root.SetActive(true);
                    si._nameText.text = dragonSpecials.mstAry[i].name;
                    si._iconImage.sprite = sa.GetSprite(dragonSpecials.mstAry[i].iconName);
                }
                si.SetCursor(false);
            }
        }

        protected override void OnClose()
        {
            // The shutter coroutine may leave timeScale at 0, so closing puts it back to normal
            // speed.
            Time.timeScale = 1;
            GetParentScene<GardenCtrl>().UnhideAllCharaExclamation();

            HeaderUICtrl.instance.SetVisibility(true);
            FooterUICtrl.instance.SetVisibility(true);

            startParam.Clear();
        }

        void SetupToReady()
        {
            // Undoes any pause set by the shutter, which matters when No returns here after a
            // shot.
            Time.timeScale = 1;

            _shutterButton.SetActive(true);
            _closeButton.SetActive(true);

            _yesButton.SetActive(false);
            _noButton.SetActive(false);

            // The date only appears on the captured image; it is empty before a shot.
            _dateText.text = string.Empty;

            SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Hide();
        }

        void OnClickShutter()
        {
            // A coroutine is needed because the capture has to wait until the frame has finished
            // rendering.
            StartCoroutine(CoClickShutter());
        }

        string ScreenShotPath
        {
            get
            {
                // The file name is fixed, so each shot overwrites the last one, and OnClickYes
                // shares whatever was written most recently.
                return System.IO.Path.Combine(Application.temporaryCachePath, "photo.png");
            }
        }

        System.Collections.IEnumerator CoClickShutter()
        {
            //ボタン類を隠す
            _shutterButton.SetActive(false);
            _closeButton.SetActive(false);

            //日付を表記
            _dateText.text = GameClock.Now.ToString("yyyy/MM/dd HH:mm");


            //キャプチャ
            Debug.Log("ScreenShotPath: " + ScreenShotPath);
            {
                //スクリーンショットをテクスチャに格納する処理
                var size = new Vector2(Screen.width, Screen.height);
                // The texture has the screen size, RGB24 and no mipmaps, and is filled after the
                // frame has rendered.
                Texture2D tex = new Texture2D((int)size.x, (int)size.y, TextureFormat.RGB24, false);

                //レンダリング後にテクスチャを読み込む
                yield return new WaitForEndOfFrame();

                //指定した領域のピクセルデータをテクスチャへコピー
                tex.ReadPixels(new Rect(0, 0, tex.width, tex.height), 0, 0);
                tex.Apply();

                //画像をPNG化して保管
                byte[] bytes = tex.EncodeToPNG();

                // WriteAllBytes replaces any existing file. If it throws, the coroutine ends here,
                // so the yes/no buttons never appear and the shutter and close buttons stay
                // hidden.
                System.IO.File.WriteAllBytes(ScreenShotPath, bytes);
            }

            //一時停止時に瞬きをする必要があるので、画面の更新は必ず行わせる

            //一時停止中はシャッター音だけという寂しさを回避するために……
            Time.timeScale = Mathf.Approximately(0.0f, Time.timeScale) ? 1.0f : 0.0f;
            // The line above toggles time: a paused scene (timeScale 0) is set running at 1, and
            // any other speed is set to 0. From the normal 1, this freezes the scene right after
            // the shot. The next yield lets at least one frame render so the flash can show.
            SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(App.MasterEnum.SoundEffect.CameraShutter);

            //指定したフレーム数分待つ。これで最低1回は描画更新が行われるので、点滅演出を実行できる。
            yield return null;

            // Snaps to white and fades back in over 1.5 s. The following wait uses real time
            // because timeScale may now be 0, and a scaled wait would never finish.
            ScreenFadeSystem.instance.ColorOUT(Color.white, 0.0f);
            ScreenFadeSystem.instance.IN(1.5f);
            //しおらしい表示にする
            yield return new WaitForSecondsRealtime(1.0f);

            // The share prompt appears only after the flash; the yes/no buttons are enabled right
            // after it.
            SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Battle, LTX.Garden_Photo_ShareMsg, InfoMessageSpeeker.Nav01);

            _yesButton.SetActive(true);
            _noButton.SetActive(true);
        }

        void OnClickYes()
        {
            // The buttons stay visible after sharing, so Yes can be pressed again and shares the
            // same file.
            NativeShare share = new NativeShare();
            share.AddFile(ScreenShotPath);
            share.Share();
        }

        void OnClickNo()
        {
            // Fades in from black and returns to the ready state, which also restores timeScale to
            // 1 and hides the message.
            ScreenFadeSystem.instance.ColorOUT(Color.black, 0.0f);
            ScreenFadeSystem.instance.IN(0.5f);

            SetupToReady();
        }

        void OnClickClose()
        {
            // When opened from Bye, this sets Bye's backFromPhoto flag before switching, so Bye
            // can tell it is being re-entered from here.
            if (startParam.fromBye)
            {
                UIGarden_Bye.startParam.backFromPhoto = true;
                ChangeUI("Bye");
            }
            else
            {
                ChangeUI("Default");
            }
        }
    }
}
