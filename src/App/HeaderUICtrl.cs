/*
 * Controls the header: Awake finds two title windows and a row holding the achievement and
 * purchase buttons, hooks up the button handlers, and hides all of them. Setting a window's text
 * also shows that window, while the button row stays hidden during the tutorial however it is
 * asked to show. The achievement button switches the UI to the achievement layer after recording
 * the layer to return to. The purchase button offers a rewarded video at most once every five
 * minutes, timed from a PlayerPrefs entry.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using App.Header;

namespace App
{
    /// <summary>
    /// ヘッダ部分のUIController
    /// </summary>
    public class HeaderUICtrl : SingletoneMonoBehaviour<HeaderUICtrl>
    {
        // ==============================
        //
        // メンバ変数
        // 
        // ==============================
        // 表示用GameObject
        GameObject _seqWin;
        Text _seqWinText;
        GameObject _menuWin;
        Text _menuWinText;

        // Anim
        UIAnimator _winsUIAnimator;
        GameObject _buttonsRoot;
        UIAnimator _buttonsUIAnimator;
        /// <summary>
        /// Index 0 is the achievement button and 1 the purchase button, both filled in Awake;
        /// SetInteractableButtons walks every slot.
        /// </summary>
        UIButton[] _buttons = new UIButton[2];

        // 各レイヤーのキー
        const string UILayer_Achievement = "Achievement";
        const string UILayer_Purchase = "Purchase";
        
        // UIHeader_Achievement
        UIHeader_Achievement _uiAchievement = new UIHeader_Achievement();
        
        // その他GameObject

        Image _achivementNewMark;

        // ==============================
        //
        // モノビヘイビアメソッド
        // 
        // ==============================

        /// <summary>
        /// 初期化処理
        /// </summary>
        protected override  void Awake()
        {
            base.Awake();

            // GameObject参照確保
            var cvs = transform.Find("Canvas");

            var win = cvs.Find("Mover0/");
            _seqWin = win.Find("seq_win").gameObject;
            _seqWinText = _seqWin.transform.Find("title").GetComponent<Text>();
            _menuWin = win.Find("menu_win").gameObject;
            _menuWinText = _menuWin.transform.Find("title").GetComponent<Text>();

            // One animator on the shared parent opens and closes both windows together.
            _winsUIAnimator = win.GetComponent<UIAnimator>();

            _buttonsRoot = cvs.Find("Mover1").gameObject;
            _buttonsUIAnimator = _buttonsRoot.GetComponent<UIAnimator>();

            var btn = _buttonsRoot.transform.Find("achievement_button").GetComponent<UIButton>();
            btn.onClick.AddListener(OnClickAchievement);
            _buttons[0] = btn;
            _achivementNewMark = btn.transform.Find("NewMark").GetComponent<Image>();
            // The new mark starts hidden and is refreshed from the achievement data whenever the
            // button row is shown.
            _achivementNewMark.enabled = false;
            
            btn = _buttonsRoot.transform.Find("purchase_button").GetComponent<UIButton>();
            btn.onClick.AddListener(OnClickPurchase);
            _buttons[1] = btn;

            // 初期表示
            SetVisibility(false);
            // This call reads GameData.current.IsInTutorial() during Awake, so game data has to be
            // reachable by then.
            SetVisibilityButtons(false);
        }

        // ==============================
        //
        // インスタンスメソッド
        // 
        // ==============================
        
        //
        // Public
        // 


        // ==== ウィンドウのテキストやバイブ状態をセットアップ ====

        public void SetSeqWinText(string text)
        {
            _seqWinText.text = text;
            // Filling in the text also shows the window, so callers do not need a separate
            // visibility call.
            SetVisibilitySeqWin( true );
        }
        public void SetMenuWinText(string text)
        {
            _menuWinText.text = text;
            SetVisibilityMenuWin( true );
        }


        // ==== 表示/非表示切り替え ====

        public void SetVisibility(bool visible)
        {
            SetVisibilitySeqWin( visible );
            SetVisibilityMenuWin( visible );
        }

        public void SetVisibilitySeqWin( bool visible )
        {
            _seqWin.SetActive( visible );
        }

        public void SetVisibilityMenuWin( bool visible )
        {
            _menuWin.SetActive( visible );
        }

        public void SetVisibilityButtons( bool visible )
        {
            // During the tutorial the row is forced off whatever visible says, and the open
            // animation and new-mark refresh are skipped.
            if(GameData.current.IsInTutorial()){
                // チュートリアル中は実績を出さない
                _buttonsRoot.SetActive( false );
            }else{
                _buttonsRoot.SetActive( visible );
                if(visible)
                {
                    _buttonsUIAnimator.Open();
                    HeaderUICtrl.instance.UpdateAchievementNewMark();
                }
            }
        }

        public void SetInteractableButtons( bool interactable )
        {
            for( int i=0; i<_buttons.Length; i++ ) 
            {
                _buttons[i].interactable = interactable;
            }   
        }

        // ==== Effect ====================

        // 
        // フェードイン/アウト時に表示ON/OFFするロジックは UIAnimator.cs を見て下さい
        // 

        public void OpenWithAnim()
        {
            _winsUIAnimator.Open();
            _buttonsUIAnimator.Open();
        }

        public void CloseWithAnim()
        {
            _winsUIAnimator.Close();
            _buttonsUIAnimator.Close();
        }


        // ==== その他 ====

        /// <summary> ヘッダのUI を Register </summary>
        public void RegisterButtonsUI( UICtrl uiCtrl )
        {
            // Registers under UILayer_Achievement, the same key OnClickAchievement switches to, so
            // this has to run before that button is clicked.
            uiCtrl.Register( UILayer_Achievement, _uiAchievement, this.transform );
        }


        public void UpdateAchievementNewMark()
        {
            // 実績取得ボタンのアイコンの状態を最新化
            _achivementNewMark.enabled = GameData.current.achievementData.newMark;
        }


        // ==== ボタン処理 ====================

        private void OnClickAchievement()
        {
            var ui = SceneSystem.GetCurrent<SceneCtrl>();

            // 戻る先のレイヤー名を記録しておく
            UIHeader_Achievement._toBeBackLayer = ui.uiCtrl.currentLayer.layerName;

            ui.uiCtrl.Change(UILayer_Achievement);
        }
        private void OnClickPurchase()
        {
            int rewardGold = 0;//獲取獎勵
            // A default TimeSpan is zero; when the key is absent it stays zero, and the second
            // half of the cooldown check lets that first request through.
            TimeSpan sinceLastAd = new TimeSpan();
            if (PlayerPrefs.HasKey("SHOPADtime"))
            {
                // The stored string has to parse with Convert.ToDateTime under the current
                // culture, or a FormatException is thrown here.
                DateTime lastAdTime = Convert.ToDateTime(PlayerPrefs.GetString("SHOPADtime"));
                sinceLastAd = DateTime.Now.Subtract(lastAdTime);              
            }
            System.Random ran = new System.Random();
            // Next(1, 100) returns 1 to 99, so the top band only ever gets 96 to 99. rewardGold is
            // computed but not used below.
            int roll = ran.Next(1, 100);
            // Bands: 1 to 55 gives 2000, 56 to 85 gives 5000, 86 to 95 gives 10000; for example a
            // roll of 70 gives 5000.
            if (roll>0 && roll<56)
            {
                rewardGold = 2000;
            }
            else if (roll>55 && roll<86)
            {
                rewardGold = 5000;
            }
            else if (roll > 85 && roll < 96)
            {
                rewardGold = 10000;
            }
            else if (roll > 95 && roll <= 100)
            {
                rewardGold = 20000;
            }
            // Allowed when more than 5 minutes have passed since the stored time, or no time is
            // stored; at 4.5 minutes the else branch shows its message instead.
            if (sinceLastAd.TotalMinutes > 5|| !PlayerPrefs.HasKey("SHOPADtime"))//判断是否5分钟
            {
                DialogWindow.OpenYesNo("是否观看广告获取金币", "是", "否", () => 
                {
                    // Reachability is checked when the confirm button is pressed, not when the
                    // dialog opens.
                    if (Application.internetReachability != NetworkReachability.NotReachable) //如果存在网络               
                    {
                        App.Boot.BootScene.bootinstance.VideoShow("jinbi");
                    }
                    else
                    {
                        DialogWindow.OpenYes("请检查网络连接", "好的");
                    }                    
                },null,false);
            }
            else
            {
                DialogWindow.OpenYes("观看视频广告请不要频繁点击", "好的");
            }    
        }
    }
}
