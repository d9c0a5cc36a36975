/*
 * Drives the garden scene: OnSystemReady caches scene transforms, registers every UI layer and
 * finds the contract-item and treasure-box objects, and OnStartScene rebuilds the characters each
 * time the scene starts. The start path splits on whether a dragon is contracted. A story episode
 * may take over the UI and the fade-in, and otherwise the default, contract or farewell layer is
 * chosen. Lucky and unlucky boxes, the signboard and the timed treasure box are then set from
 * GameData.current and the static startParam. Taps on characters and objects start coroutines that
 * show dialogs, change game data, save and sometimes reload the scene.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using App.Story;
using App.MasterEnum;
using App.SpriteAnim;
using App.Advertise;
using App.Boot;

namespace App.Garden
{
	public class GardenCtrl : SceneCtrl
	{
        /// <summary>
        /// Carries one-shot requests into the next garden start. _notifiyOpenURL is cleared after
        /// its notification shows, _playEpisode is cleared once that episode plays, and OnEndScene
        /// clears both.
        /// </summary>
        public class StartParam
        {
            public bool _notifiyOpenURL;
            public Episode _playEpisode;
            public StartParam()
            {
                Clear();
            }
            public void Clear()
            {
                _notifiyOpenURL = false;
                _playEpisode = Episode.None;
            }
        }
		/// <summary>
		/// Static, so values written here before the garden loads are still present when
		/// OnStartScene reads them.
		/// </summary>
		public static StartParam startParam = new StartParam();

		//キャラクター配置ポイント
		public enum CharaPosition
        {
			P1,P2,P3,P4,
			/// <summary>
			/// P1 to P4 are 0 to 3, and P6 becomes 5, so value 4 is skipped. The four box slots
			/// used below are positions 5 to 8.
			/// </summary>
			P6 = P4 + 2,
		}

		//UIレイヤー
		public const string UILayer_Default        = "Default";
        public const string UILayer_Contract       = "Contract";
        public const string UILayer_ContractMain   = "ContractMain";
        public const string UILayer_ContractNameInput = "ContractNameInput";
        public const string UILayer_Skinship       = "Skinship";
		public const string UILayer_Status         = "Status";
		public const string UILayer_Breeder        = "Breeder";
		public const string UILayer_Equip          = "Equip";
		public const string UILayer_Inventory      = "Inventory";
		public const string UILayer_UseItemFood    = "UseItemFood";
		public const string UILayer_UseItemAbility = "UseItemAbility";
		public const string UILayer_UseItemSpecial = "UseItemSpecial";
		public const string UILayer_Shop           = "Shop";
		public const string UILayer_Bye            = "Bye";
		public const string UILayer_Diff           = "Diff";
		public const string UILayer_Photo          = "Photo";

		Transform _dragonContractStayPos;   //契約後ドラゴンの待機位置（回収中以外はここにいる）
		Transform _objectsRoot;
		SimpleBreederCtrl _standBreeder = null;
		Transform[] _contractItemLocators;  //契約アイテム配置位置
		/// <summary>
		/// Parallel to _contractItemLocators by index. Its entries stay between scene starts so an
		/// unchanged item is not rebuilt.
		/// </summary>
		CharaSetup.Instance[] _placedContractInstances;

		//ターン追加演出
		GameObject _turnAddRoot     = null;
		Transform  _turnAddPosRoot  = null;
		Text       _turnAddText     = null;
		Image      _turnAddImage     = null;

		GameObject _signBordObj = null;             // 立て看板オブジェクト

		/// <summary>
		/// Set in OnSystemReady; it is null until then.
		/// </summary>
		public static GardenCtrl instance;

		/// <summary>
		/// シーン名
		/// </summary>
		public override SceneName sceneName
		{
			get{return SceneName.Garden;}
		}

		/// <summary>
		/// ドラゴンの契約待機位置
		/// </summary>
		public Transform dragonContractStayPos
		{
			get{return _dragonContractStayPos;}
		}

		/// <summary>
		/// 背景等のルート
		/// </summary>
		public Transform objectsRoot
		{
			get{return _objectsRoot;}
		}

		// 時刻トレジャーボックスルート
		GameObject _timeTreasureBoxRoot;
		ParticleSystem _timeTreasureBoxEffect;
		public GameObject timeTreasureBoxRoot { get { return _timeTreasureBoxRoot; } }

		/// <summary>
		/// システム立ち上げOK
		/// </summary>
		protected override void OnSystemReady()
		{
			//ガーデンインスタンス登録
			instance = this;

            //ネイティブ側へメッセージ送信
            Unity_Android.MsgTransmit();

			//各オブジェクトのTransform取得
			_objectsRoot       = transform.Find("SpriteRoot/Objects");
			//UIの初期化
			uiCtrl.Initialize(this, transform.Find("UIRoot"));
			// Each name registered here is the key later passed to uiCtrl.Change, such as
			// UILayer_Default or UILayer_Bye.
			uiCtrl.Register(UILayer_Default,        new UIGarden_Default());
			uiCtrl.Register(UILayer_Contract,       new UIGarden_Contract());
			uiCtrl.Register(UILayer_ContractMain,   new UIGarden_ContractMain());
			uiCtrl.Register(UILayer_ContractNameInput, new UIGarden_ContractNameInput());
			uiCtrl.Register(UILayer_Status,         new UIGarden_Status());
			uiCtrl.Register(UILayer_Breeder,        new UIGarden_Breeder());
            uiCtrl.Register(UILayer_Bye,            new UIGarden_Bye());
            uiCtrl.Register(UILayer_Diff,           new UIGarden_Diff());
			uiCtrl.Register(UILayer_Inventory,      new UIGarden_Inventory()      );
			uiCtrl.Register(UILayer_UseItemFood,    new UIGarden_UseItemFood()    );
			uiCtrl.Register(UILayer_UseItemAbility, new UIGarden_UseItemAbility() );
			uiCtrl.Register(UILayer_UseItemSpecial, new UIGarden_UseItemSpecial() );
			uiCtrl.Register(UILayer_Shop,           new UIGarden_Shop()           );
			uiCtrl.Register(UILayer_Equip,          new UIGarden_Equip()          );
			uiCtrl.Register(UILayer_Photo,          new UIGarden_Photo()          );

			//パーツ初期化
			_dragonContractStayPos = objectsRoot.Find("ContractDragonPos");
			//キャラの配置場所初期化
			InitializeCharaStandPoints(_objectsRoot.Find("Chara"));

			//契約アイテム配置ポイント取得
			var itemLocatorRoot = objectsRoot.Find("Items");
			// Both arrays are sized by child count, and locators are looked up by the names "P1"
			// to "Pn". A child set not named that way leaves null entries.
			_contractItemLocators    = new Transform[itemLocatorRoot.childCount];
            _placedContractInstances = new CharaSetup.Instance[itemLocatorRoot.childCount];
			for(int i = 0; i < itemLocatorRoot.childCount; i++)
			{
				_contractItemLocators[i] = itemLocatorRoot.Find( "P"+(i+1) );
			}

			//ターン追加演出
			_turnAddRoot     = uiCtrl.uiRoot.Find("TurnAdd").gameObject;
			_turnAddPosRoot  = _turnAddRoot.transform.Find("Icon");
			_turnAddText     = _turnAddPosRoot.GetComponentInChildren<Text>(true);
			_turnAddImage     = _turnAddPosRoot.GetComponent<Image>();
			// Stays hidden until CoTurnAddAnimation shows it.
			_turnAddRoot.SetActive(false);

			// 時刻トレジャーボックスルート
			_timeTreasureBoxRoot = objectsRoot.Find("TimeTreasureBox").gameObject;
			_timeTreasureBoxEffect = _timeTreasureBoxRoot.GetComponentInChildren<ParticleSystem>();
		}

		/// <summary>
		/// シーン開始
		/// </summary>
		public override void OnStartScene(SceneStartCause startCause)
		{
			// On a repeated start, the cached breeder is dropped so SetupBreederRod does nothing
			// until the contracted path fetches slot 1 again.
			if ( startCause == SceneCtrl.SceneStartCause.SecondTimeOnwards ) {
				_standBreeder = null;
			}
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.SetSeqWinText( LTX.Garden_SeqWin );
			SingletoneMonoBehaviour<HeaderUICtrl>.instance.RegisterButtonsUI( uiCtrl );

			//キャラの全破棄
			RemoveAllChara();

			//契約中のドラゴンがいない
            if (GameDataManager.gameData.currentDragon == null)
            {
				Debug.Log( "Dargon not contracted" );

				//ドラゴンを非表示へ
				SingletoneMonoBehaviour<GardenDragonCtrl>.instance.dragonModel.SetVisibility(false);

				//契約前演出に関わるエピソード呼び出し
                if(SingletoneMonoBehaviour<StorySystem>.instance.TryPlayEpisode(Episode.Episode_Contract1))
                {
                    //Diff,Contract処理は移譲される
                    denyAutoStartSceneFadeIN = true;
                }
                else
                {
					//キャラをセットアップ
	                SetupRegularCharacters(false);
					//Contractにチェンジ
					uiCtrl.Change(UILayer_Contract);
                }
			}

			//契約済みのドラゴンがいる
			else
            {
				Debug.Log( "Dargon under contract" );

                OnStartScene_WhenContracted();
			}

            // Reads the visibility the branches above just set: a visible dragon gets unlucky
            // boxes and a hidden one gets lucky boxes.
            SetLuckiesOrBlackies(SingletoneMonoBehaviour<GardenDragonCtrl>.instance.dragonModel.GetVisibility());

			// マップ取得の通知
			if (startParam._notifiyOpenURL)
			{
				SingletoneMonoBehaviour<NotificationUICtrl>.instance.AppearGetMap();
				// Cleared after use so the map notice appears only once.
				startParam._notifiyOpenURL = false;
			}

			// 立て看板
            SetSignboard(startCause);

			//トレジャーボックス
			SetTimeTreasureBox(startCause);

			//アドベンチャーへ
			if (GameData.current.storyProgress == StoryProgress.GotoAdvScene)
			{
				var footer = SingletoneMonoBehaviour<FooterUICtrl>.instance;
				footer.GetMenuButton(FooterMenu.Adventure).SetTapArrow();
			}
		}

        private void SetSignboard(SceneStartCause startCause)
        {
			if(_signBordObj == null){
				// Looked up on first use and then cached for later starts.
				_signBordObj = _objectsRoot.Find("Signboard").gameObject;
			}

			// アドベンチャーシーンを見ていた場合、看板から散策状態に戻れる
			if (GameData.current.advData.goingOn) {
				// A restart by the story system leaves the signboard exactly as it was, active or
				// not.
				if(startCause != SceneCtrl.SceneStartCause.RestartByStorySystem) {
					_signBordObj.SetActive( true );
					_signBordObj.GetComponent<TouchRect>().SetAction( ()=>{
						SingletoneMonoBehaviour<StorySystem>.instance.InstantPlay( Person.Person_004, LTX.Garden_SignboardMsg );
					});
				}
			} else {
				_signBordObj.SetActive( false );
			}
        }

		// 時刻トレジャーボックスのセットアップ、初期化時に呼ばれる
		void SetTimeTreasureBox(SceneStartCause startCause) {

			// No treasure box during the tutorial.
			if( GameData.current.IsInTutorial() )
            {
				_timeTreasureBoxRoot.SetActive(false);
				return;
            }

			// ボックスが出現するまでの時間
			var waitSec = GameData.current.timeTreasureBoxData.CalcBoxAppearWaitSeconds();
			// Shown only when the wait is exactly zero. As with the signboard, a story-system
			// restart leaves its state unchanged.
			if (waitSec == 0) {

				if(startCause != SceneCtrl.SceneStartCause.RestartByStorySystem) {
					_timeTreasureBoxRoot.SetActive(true);
					_timeTreasureBoxRoot.GetComponent<TouchRect>().SetAction( ()=>{
						// Each tap starts a new coroutine, and the active check inside it drops
						// taps that arrive after the box was hidden.
						StartCoroutine(CoTapTimeTreasureBox());
					});
					_timeTreasureBoxEffect.Play();
				}
			} else {
				_timeTreasureBoxRoot.SetActive(false);
			}
		}

		// 時刻トレジャーボックスタップ時の処理
		IEnumerator CoTapTimeTreasureBox() {

			// スライド中にタップ
			if (_timeTreasureBoxRoot.activeSelf == false) {
				yield break;
			}

			// 開ける確認
			yield return DialogWindow.CoOpenYesNo( "是否观看广告获取金币" );
			if (DialogWindow.result == DialogWindow.Result.Yes) {

				//インターネットに接続されていない
				if(Application.internetReachability == NetworkReachability.NotReachable)
				{
					// With no connection, this reports it and ends without showing a video.
					DialogWindow.OpenYes("请检查网络连接", "好的");
					yield break;
				}

				//動画広告を表示
				BootScene.bootinstance.VideoShow("baoxiang");
			}
			if (DialogWindow.result == DialogWindow.Result.No) {
				yield break;
			}

		}

		public IEnumerator BAOXIANGNext()
		{
			// Without a granted reward nothing changes and the box stays in place.
			if (!AdUtility.lastShowAdvertiseGotReward)
				yield break;

			// 割引ゲット可能かどうかチェック、課金済み/当日分取得済みの場合はダメ
			var timeTreasureBoxData = GameData.current.timeTreasureBoxData;
			// Read before OpenBox and Save. It is true only when both flags are false, and only
			// then is the discount dialog shown.
			var canDiscount = !timeTreasureBoxData.mapDiscountable && !timeTreasureBoxData.hadDiscountedMapConstToday;

            timeTreasureBoxData.OpenBox();
			GameData.Save();

			// マップ割引の通知
			if (canDiscount == true)
			{
				SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(SoundEffect.JingleStoryDialog);
				yield return DialogWindow.CoOpenYes( LTX.Garden_TimeTreasureBox_Open3 );
			}

			// The box is hidden while the screen is black, so its removal is not seen.
			yield return SingletoneMonoBehaviour<ScreenFadeSystem>.instance.CoColorOUT( Color.black );
			_timeTreasureBoxRoot.SetActive( false );
			yield return ScreenFadeSystem.CoFadeIN();
		}

        /// <summary>
        /// 契約後のシーン処理
        /// </summary>
		public void OnStartScene_WhenContracted()
		{
			// 発生中イベントのキャラ配置
			SetupHappenEventChara();

			// When a playable episode starts, the dragon is hidden and the episode handles the
			// layer change and fade-in, so the rest of this method is skipped.
			if (SingletoneMonoBehaviour<StorySystem>.instance.TryPlayableEpisode())
			{
				Debug.Log("Play PlayableEpisode");
				SingletoneMonoBehaviour<GardenDragonCtrl>.instance.dragonModel.SetVisibility(false);
				//Diff,Contract処理は移譲されるのでここでは終了
				denyAutoStartSceneFadeIN = true;
			}
			else
			{
				Debug.Log("Normal sequence");

				//ドラゴンがガーデンにいない
				if(GameData.current.advData.goingOn)
				{
					SingletoneMonoBehaviour<GardenDragonCtrl>.instance.dragonModel.SetVisibility(false);
				}
				else
				{
					SingletoneMonoBehaviour<GardenDragonCtrl>.instance.dragonModel.SetVisibility(true);
					SingletoneMonoBehaviour<GardenDragonCtrl>.instance.dragonModel.ChangeRace(GameData.current.currentDragon);
					SingletoneMonoBehaviour<GardenDragonCtrl>.instance.SetTouchEnable(true);
				}

				//通常のキャラをセットアップ
				SetupRegularCharacters( (!GameData.current.advData.goingOn) && (GameData.current.storyProgress == StoryProgress.DoneTutorial));
				//立っているブリーダーの取得
				_standBreeder = GetCharaBreederCtrl(1);
				_standBreeder.SetVisibility( !GameData.current.advData.goingOn );

				//契約アイテム
				for (int i = 0; i < _contractItemLocators.Length; i++)
				{
					// Item slots count from 1 and locators from 0, so locator i shows item slot
					// i+1.
					var contractItemKind = GameData.current.inventory.GetPutContractItem(i + 1);
					if(contractItemKind == ContractItem.None)
					{
						continue;
					}

					var mstContractItem = App.MasterData.ContractItem.Select(contractItemKind);
					// An instance already showing the same SPA is kept. A different one is removed
					// before the new item is set up.
					if(_placedContractInstances[i].go != null)
					{
						if (_placedContractInstances[i].spaName == mstContractItem.SPA)
						{
							continue;
						}

                        CharaSetup.Remove(ref _placedContractInstances[i]);
					}

			        var info = new CharaSetupInfo(CharaType.SizeM, Person.None
			        	, mstContractItem.SPA, AnimationName.Garden_Idle);
                    CharaSetup.Setup(ref info, _contractItemLocators[i], ref _placedContractInstances[i]);
				}

                //契約直後の演出
                if (startParam._playEpisode != Episode.None
                    && SingletoneMonoBehaviour<StorySystem>.instance.TryPlayEpisode(startParam._playEpisode) )
                {
                    startParam._playEpisode = Episode.None;
                }
                //満腹までターンが無いのにアドベンチャー中では無い場合はお別れを
                else if(GameData.current.currentDragon.GetRemainTurn() == 0 && GameData.current.advData.goingOn == false)
                {
                    uiCtrl.Change(UILayer_Bye);
                }
                else
                {
                    uiCtrl.Change(UILayer_Default);
                }
			}
		}

		/// <summary>
		/// ガーデンに常駐するキャラクターの設定
		/// </summary>
        void SetupRegularCharacters(bool waitBreederTouchable)
        {
            //現在使用中のブリーダー
            {
                // Fixed positions: 1 is the active breeder, 2 the waiting breeder, 3 Person_004.
                var info = new CharaSetupInfo(CharaType.Breeder, Utility.GetActivePlayerPerson(), string.Empty, AnimationName.Garden_Idle, true);
                SetupChara(1, info);
            }
            //待機中のブリーダー
            {
                //待機中ブリーダー
                var info = new CharaSetupInfo(CharaType.Breeder, Utility.GetWaitPlayerPerson(), string.Empty, AnimationName.Garden_Yawn, false);
                if(waitBreederTouchable)
                {
					// Conditions are checked at tap time: taps are ignored during an adventure or
					// when a layer other than the default is open.
					info._onTouch = () => {
                        //アドベンチャー中無視
                        if(GameData.current.advData.goingOn) return;

                        if(uiCtrl.IsCurrentLayerDefault() == false)
                            return;

                        StartCoroutine(CoSwitchBreeder());
					};
                }
                SetupChara(2, info);
            }
            //アッカ
            {
                var info = new CharaSetupInfo(CharaType.SizeM, Person.Person_004, string.Empty
					, GameData.current.eventData.IsPoseyEventHappeningNow() ? AnimationName.Garden_Motion03: AnimationName.Garden_Motion02);

                //DPイベントが開放済みである
                if(GameData.current.eventData.IsDailyBattleEventOpened())
                {
                    // The mark reflects the value at setup time, but the tap handler reads
                    // isAkkaAbleToGiveDP again when tapped.
                    info._exclamation = GameData.current.isAkkaAbleToGiveDP;
                    info._onTouch = () => {
                        if(uiCtrl.IsCurrentLayerDefault() == false)
                            return;

                        StartCoroutine( CoAkkaTappedReaction(GameData.current.isAkkaAbleToGiveDP) );
                    };
                }

                SetupChara(3, info);
            }
        }

		//ドラゴン不在時は幸運の箱、在宅時は不運の箱を設定
		void SetLuckiesOrBlackies(bool isDragonStayGarden)
		{
			var eventData  = GameData.current.eventData;

			//発生中の幸運イベントを順に配置
			int index = 0;
			// Four box slots, with i from 0 to 3 mapped to positions 5 to 8 and to consecutive
			// animations Garden_Motion01 + i.
			for (int i = 0; i < 4; i++)
			{
				int position = (int)CharaPosition.P6 + i;

				if(isDragonStayGarden == false)
				{
					// index walks happenLuckyEventList and advances only when an event's index
					// equals i, so the list has to be in slot order. Example: events for slots 1
					// and 3 place boxes at positions 6 and 8 and leave 5 and 7 empty. A consumed
					// event advances index but places nothing.
					EventData.LuckyEvent luckyEvent = index < eventData.happenLuckyEventList.Count? eventData.happenLuckyEventList[index]: null;
					if( luckyEvent != null && luckyEvent.index == i && luckyEvent.consume )
					{
						++index;
						continue;
					}
					if( luckyEvent != null && luckyEvent.index == i && luckyEvent.consume == false )
					{
						var info = new CharaSetupInfo(CharaType.Lucky, Person.Person_012, string.Empty, AnimationName.Garden_Motion01 + i, false, true,
							() => {
								// CoLuckyEvent sets consume first, so a second tap on the same box
								// does nothing.
								if (luckyEvent.consume) return;

								StartCoroutine(CoLuckyEvent(position, luckyEvent));
							}
						);
						SetupChara(position, info);

						++index;
					}
				}
				else
				{
					// With the dragon at home, all four slots get Person_011 boxes whatever the
					// lucky events are.
					var info = new CharaSetupInfo(CharaType.SizeM, Person.Person_011, string.Empty, AnimationName.Garden_Motion01 + i);
					SetupChara(position, info);
				}
			}
		}


		//不運の箱を設定
		public void SetBlackies()
		{
			//不幸賞設定
			for (int i = 0; i < 4; i++)
			{
				int position = (int)CharaPosition.P6 + i;
				var info = new CharaSetupInfo(CharaType.SizeM, Person.Person_011, string.Empty, AnimationName.Garden_Motion01 + i);
				SetupChara(position, info);
			}
		}

		//幸運・不運の箱を取り払う
		public void UnsetLuckiesAndBlackies()
		{
			//幸福賞・不幸賞を取り払う
			for(int i = 0; i < 4; i++)
			{
				int position = (int)CharaPosition.P6 + i;
                RemoveChara(position);
			}
		}

		/// <summary>
		/// シーン終了
		/// </summary>
		public override void OnEndScene()
		{
			if(_signBordObj != null)
			{
				// Tap actions are detached so their closures cannot run after the scene ends.
				_signBordObj.GetComponent<TouchRect>().SetAction(null);
			}

			// トレジャーボックス タップアクション解除
			_timeTreasureBoxRoot.GetComponent<TouchRect>().SetAction(null);

            //ドラゴンのタップ機能終了
            SingletoneMonoBehaviour<GardenDragonCtrl>.instance.SetTouchEnable(false);
            //開始パラメータのクリア
            startParam.Clear();

		}

        /// <summary>
        /// ブリーダーの釣竿の見た目反映
        /// </summary>
        public void SetupBreederRod()
        {
            // Null before the contracted path has run, or after a repeated start.
            if(_standBreeder == null)
            {
                return;
            }

            _standBreeder.ChangeRod( GameData.current.breederData.equipRod );
        }
        
        /// <summary>
        /// ブリーダーのアクセサリーの見た目反映
        /// </summary>
        public void SetupBreederAccessory()
        {
            //男
			Debug.Log("SetupBreederAccessory");

			// A negative position means that breeder is not placed.
			int boyPos = FindCharaPosition(Person.Person_001);
            if(boyPos >= 0)
            {
				Debug.Log(" - boyPos:" + boyPos);
                GetCharaBreederCtrl(boyPos).ApplyEquipedAccessory(Sex.Male);
            }

            //女
			int girlPos = FindCharaPosition(Person.Person_002);
            if(girlPos >= 0)
            {
				Debug.Log(" - girlPos:" + girlPos);
                GetCharaBreederCtrl(girlPos).ApplyEquipedAccessory(Sex.Female);
            }
        }

		/// <summary>
		/// 待機中のブリーダーキャラがタップされた
		/// </summary>
		IEnumerator CoSwitchBreeder()
		{
			string msg = GameData.current.breederData.sex == Sex.Male? LTX.Garden_PlayerChange_Girl: LTX.Garden_PlayerChange_Boy;
			yield return DialogWindow.CoOpenYesNo(msg, LTX.Common_Yes, LTX.Common_Cancel);
			// The Cancel button gives No, which leaves the sex unchanged.
			if (DialogWindow.result == DialogWindow.Result.No)
			{
				yield break;
			}

			// The sex is flipped in game data and the garden is reloaded, so the breeder
			// characters are set up again from scratch.
			GameData.current.breederData.sex = Utility.GetAnotherSex(GameData.current.breederData.sex);

			SingletoneMonoBehaviour<SceneSystem>.instance.ChangeSceneAcrossBlank(SceneName.Garden, true);
		}

        /// <summary>
        /// アッカタップされた
        /// </summary>
        IEnumerator CoAkkaTappedReaction(bool giveDP)
        {
            //準備＆開始トランジション
            yield return SingletoneMonoBehaviour<StorySystem>.instance.CoInstancePlayBegin();

            //アッカのDPプレゼント
            {
                var akka = App.MasterEnum.Person.Person_004;
                if(giveDP)
                {
                    SingletoneMonoBehaviour<StoryUICtrl>.instance.ShowMessage( LTX.Garden_AkkaGiveDP_Msg, akka );
                    // Polls every frame until the story message is dismissed.
                    while(SingletoneMonoBehaviour<StoryUICtrl>.instance.showingMessage)
                        yield return null;

                    SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(SoundEffect.JingleGetItemUI);
                    yield return DialogWindow.CoOpenYes( string.Format(LTX.Garden_AkkaGiveDP_Dialog, VarietyParam.instance.AkkaGiveDP) );

                    // DP is added only after the dialog closes. The date is stored and the data is
                    // saved in the same step.
                    GameData.current.AddDP(VarietyParam.instance.AkkaGiveDP);

                    GameData.current.akkaDPGaveDate = GameClock.Now;

                    GameData.Save();
                }
                else
                {
                    SingletoneMonoBehaviour<StoryUICtrl>.instance.ShowMessage( LTX.Garden_AkkaGiveDP_Refuse, akka );
                    while(SingletoneMonoBehaviour<StoryUICtrl>.instance.showingMessage)
                        yield return null;
                }
            }

            //終了トランジション
            yield return SingletoneMonoBehaviour<StorySystem>.instance.CoInstancePlayEnd();
        }


        /// <summary>
        /// 配置中の契約アイテムの見た目反映
        /// </summary>
        public void UpdatePutContractItem()
        {
			for (int i = 0; i < _contractItemLocators.Length; i++)
			{
				var contractItemKind = GameData.current.inventory.GetPutContractItem(i + 1);
				if(contractItemKind == App.MasterEnum.ContractItem.None)
				{
					continue;
				}

				// SpriteCtrlがなければ、アイテムが配置されていないと判断
				var sprite = _contractItemLocators[i].GetComponentInChildren<SpriteCtrl>();
				if(sprite == null)
				{
					continue;
				}

				var mstContractItem = App.MasterData.ContractItem.Select(contractItemKind);
				if(sprite.GetDataName() == mstContractItem.SPA)
				{
					continue;
				}

				// Swaps only the sprite data and keeps the animation currently playing.
				CharaSetup.SetCharaSPA(sprite, mstContractItem.SPA, sprite.GetPlayedAnimationName());
			}
        }

		/// <summary>
		/// ターン追加演出
		/// </summary>
		public IEnumerator CoTurnAddAnimation(int addTurn, Vector3 pos)
		{
			// For example, addTurn 3 shows "+3".
			_turnAddText.text = "+" + addTurn;

			_turnAddRoot.SetActive(true);

			//アニメの破棄
			DG.Tweening.DOTween.Kill(_turnAddPosRoot, false);
			DG.Tweening.DOTween.Kill(_turnAddText    , false);
			DG.Tweening.DOTween.Kill(_turnAddImage    , false);
			//表示開始位置
			_turnAddPosRoot.position = pos;
			//非表示に初期化
			_turnAddText.color = _turnAddText.color.ZeroAlpha();
			_turnAddImage.color = _turnAddImage.color.ZeroAlpha();

			// Timeline: text and image fade in over 0 to 0.5 s while the icon rises 50 units over
			// 0 to 1.5 s. A 1 s pause follows, then a 0.5 s fade-out, so the whole run takes 3.0 s
			// before the root is hidden.
			var seq = DG.Tweening.DOTween.Sequence();
			seq.Append( _turnAddText.DOFade(1, 0.5f) );
			seq.Join( _turnAddImage.DOFade(1, 0.5f) );
			seq.Join( _turnAddPosRoot.DOMoveY(pos.y+50f, 1.5f) );
			seq.AppendInterval(1);
			seq.Append( _turnAddText.DOFade(0, 0.5f) );
			seq.Join( _turnAddImage.DOFade(0, 0.5f) );
			seq.OnComplete(() => {
				_turnAddRoot.SetActive(false);
			});
			yield return seq.WaitForCompletion();   //終了待ち
		}

		/// <summary>
		/// 幸運イベント
		/// </summary>
		public IEnumerator CoLuckyEvent( int position , EventData.LuckyEvent luckyEvent)
		{

			//幸福賞は一度やったらやり直せないので消す
			luckyEvent.consume = true;

			// 操作無効化
			Utility.SetEventSystemEanble( false, Utility.EventSystemSetEnableLayer.Unknown );
            yield return null;  //BoxColliderの無効化待ち
			GameObject go = GetCharaGameObject(position);
			Animation anim = go.GetComponent<Animation>();
			GameObject box = go.transform.Find("box").gameObject;
			GameObject boxShadow = go.transform.Find("boxShadow").gameObject;

			box.SetActive(true);
			boxShadow.SetActive(true);

			{
				// Slot index 0 plays "lucky_box_1", index 3 plays "lucky_box_4".
				string animName = "lucky_box_" + ( luckyEvent.index + 1 );
				Debug.Log("Lucky box animation play: " + animName );
				anim.Play( animName );
				while(anim.isPlaying)
				{
					yield return null;
				}
			}
			yield return new WaitForSeconds(1.0f);

			SingletoneMonoBehaviour<EffectManager>.instance.Play( Effect.TreasureBoxOpen, box.transform.position, false );
			SingletoneMonoBehaviour<AudioManager>.instance.PlaySE( SoundEffect.HPHeal );
            yield return new WaitForSeconds(1.0f);

			// 操作有効化
			Utility.SetEventSystemEanble( true, Utility.EventSystemSetEnableLayer.Unknown );

			// 結果のアイテムを取る（シードを設定して結果を固定する）
            UnityEngine.Random.InitState(luckyEvent.randomSeed);
			App.MasterData.Event mstEvent = App.MasterData.Event.Select( App.MasterEnum.Event.Event_Luckey );
			yield return Utility.CoGetEventRewardItem( mstEvent, 0 );

			// 操作無効化
			Utility.SetEventSystemEanble( false, Utility.EventSystemSetEnableLayer.Unknown );

			// 暗転させてイベント終了
			yield return SingletoneMonoBehaviour<ScreenFadeSystem>.instance.CoColorOUT( Color.black );
			box.SetActive(false);
			boxShadow.SetActive(false);
			// The box is removed while the screen is black. The save below keeps the consumed flag
			// and the reward.
			RemoveChara(position);

			GameData.Save();
			GameData.current.eventData.UpdateHappeningEventMenuExlamation();

            yield return new WaitForSeconds(1.0f);
			yield return ScreenFadeSystem.CoFadeIN();

			//操作有効化
			Utility.SetEventSystemEanble(true, Utility.EventSystemSetEnableLayer.Unknown);
		}

	}
}
