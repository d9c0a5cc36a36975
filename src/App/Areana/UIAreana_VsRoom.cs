/*
 * Runs the versus room screen where a host and a guest see each other's dragon data before a PvP
 * battle over BLESystem. OnOpen reads the static startParam, sets the side titles, and starts
 * either the host coroutine or the guest coroutine. The host coroutine creates a room, waits for
 * an opponent and a Next click, then sends a random seed with GotoBattle. The guest coroutine
 * polls the connection and waits for that seed. Both coroutines leave on any BLESystem error, and
 * on success they fill BattleCtrl.startParam from the left and right player data. Four pages, each
 * showing both players, cycle with the arrows or swipes.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Text;
using System.Collections;
using App.UI.SideBySide;
using App.Battle;

namespace App.Areana
{
	public class UIAreana_VsRoom : UILayer
	{
		/// <summary>
		/// Filled in by the caller before this layer opens. OnOpen reads it and OnClose clears it,
		/// so it must be set again before every open.
		/// </summary>
		public class StartParam
		{
			public BLESystem.PlayerData hostPlayerData = default(BLESystem.PlayerData);
			public BLESystem.PlayerData guestPlayerData = default(BLESystem.PlayerData);

			public string peripheralId = default(string);

			public bool host = default(bool);	// 親かどうか

			public StartParam()
			{
				Clear();
			}

			public void Clear()
			{
				hostPlayerData = null;
				guestPlayerData = null;

				peripheralId = null;
				host = false;
			}
		}
		public static StartParam startParam = new StartParam();

		/// <summary>
		/// The enum order sets the arrow cycle. MaxNum is both the page count and the "no page
		/// shown" value of _currentWindow.
		/// </summary>
		enum WindowType
		{
			Face,
			Status,
			Ability,
			Special,

			MaxNum,
		}

		private GameObject _messageRoot = null;
		private Text _messageText = null;
		private Text _leftTitle = null;
		private Text _rightTitle = null;
		private ButtonProxy _nextButton = null;
		private ButtonProxy _closeButton = null;

		private Transform _debugPanelRoot = null;
		private Text _debugText = null;

		private BusyIndicator _busyIndicator = null;

		/// <summary>
		/// This seed is shared by both devices for the battle. The guest treats 0 as "no seed
		/// received yet".
		/// </summary>
		private int _battleRandomSeed = 0;
		private BLESystem.PlayerData _leftPlayerData = null;
		private BLESystem.PlayerData _rightPlayerData = null;

		private Coroutine _coUpdateHost = null;
		private Coroutine _coUpdateGuest = null;

		/// <summary>
		/// The guest sets this when it returns to VsRoomSelect, so that OnClose skips
		/// BLESystem.DestroyInstance.
		/// </summary>
		private bool _closeWithoutDestroyBLESys = false;

		#region Host
		/// <summary>
		/// Host states: 0 waits for the scan to start or for cancel, 1 waits for an opponent, 2
		/// waits for Next, 3 sends the battle request, and 4 waits for that request's callback.
		/// </summary>
		private int _hostSequence = 0;	// 親シーケンス
		#endregion

		#region AmbientWindow

		/// <summary>
		/// Indexed by WindowType. OnInitialize fills all four entries.
		/// </summary>
		private Page[] _pages = new Page[ (int)WindowType.MaxNum ];
		private WindowType _currentWindow = WindowType.MaxNum;

		#endregion

		private void SetInfoMessage(string msg)
		{
			SingletoneMonoBehaviour<InfoMessageUICtrl>.instance.Display(InfoMessageWindowType.Default, msg, InfoMessageSpeeker.Nav04);
		}

		//================================================================
		// UILayer
		//================================================================

		public override bool CanChangeToDefault()
		{
			return false;
		}

		/// <summary>
		/// This goes through the close button's current listener, so the back key gets the same
		/// leave behaviour that the host or guest coroutine installed.
		/// </summary>
		public override bool OnPushBackKey()
		{
			// 切断ボタンを押す
			_closeButton._button.onClick.Invoke();
			return true;	// 戻るキーイベントは処理済み
		}

		protected override void OnInitialize(GameObject root)
		{
			_nextButton = new ButtonProxy(_rootTrans.Find("Mover/NextButton"), null, LTX.Common_Decide);

			var winTrans = _rootTrans.Find("Mover/Win");

			_leftTitle	= winTrans.Find("LeftTitle").GetComponent<Text>();
			_rightTitle	= winTrans.Find("RightTitle").GetComponent<Text>();

			_messageRoot = winTrans.Find("Message").gameObject;
			_messageText = winTrans.Find("Message/Text").GetComponent<Text>();

			_closeButton = new ButtonProxy(winTrans.Find("CloseButton"));

			#region Window

			// The child order does not follow the enum: Win0 is Status and Win3 is Face. A left
			// swipe acts like the right arrow (next page), and a right swipe acts like the left
			// arrow.
			Transform trans = winTrans.Find("Win0");
			{
				Page page = new Page();
				_pages[(int)WindowType.Status] = page;

				page._root = trans.gameObject;

				page._left = new StatusWindow();
				page._left.Initialize(trans.Find("Left"), page);

				page._right = new StatusWindow();
				page._right.Initialize(trans.Find("Right"), page);

				SwipeScrollPanel panel = trans.Find("SwipePanel").GetComponent<SwipeScrollPanel>();
				panel.OnDetectSwipeLeft += (finger) =>
				{
					OnClickRightArrow();
				};
				panel.OnDetectSwipeRight += (finger) =>
				{
					OnClickLeftArrow();
				};
			}

			trans = winTrans.Find("Win1");
			{
				Page page = new Page();
				_pages[(int)WindowType.Ability] = page;

				page._root = trans.gameObject;

				page._left = new AbilityWindow(InfoMessageWindowType.Default);
				page._left.Initialize(trans.Find("Left"), page);

				page._right = new AbilityWindow(InfoMessageWindowType.Default);
				page._right.Initialize(trans.Find("Right"), page);

				SwipeScrollPanel panel = trans.Find("SwipePanel").GetComponent<SwipeScrollPanel>();
				panel.OnDetectSwipeLeft += (finger) =>
				{
					OnClickRightArrow();
				};
				panel.OnDetectSwipeRight += (finger) =>
				{
					OnClickLeftArrow();
				};
			}

			trans = winTrans.Find("Win2");
			{
				Page page = new Page();
				_pages[(int)WindowType.Special] = page;

				page._root = trans.gameObject;

				page._left = new SpecialWindow(InfoMessageWindowType.Default);
				page._left.Initialize(trans.Find("Left"), page);

				page._right = new SpecialWindow(InfoMessageWindowType.Default);
				page._right.Initialize(trans.Find("Right"), page);

				SwipeScrollPanel panel = trans.Find("SwipePanel").GetComponent<SwipeScrollPanel>();
				panel.OnDetectSwipeLeft += (finger) =>
				{
					OnClickRightArrow();
				};
				panel.OnDetectSwipeRight += (finger) =>
				{
					OnClickLeftArrow();
				};
			}

			trans = winTrans.Find("Win3");
			{
				Page page = new Page();
				_pages[(int)WindowType.Face] = page;

				page._root = trans.gameObject;

				page._left = new FaceWindow();
				page._left.Initialize(trans.Find("Left"), page);

				page._right = new FaceWindow();
				page._right.Initialize(trans.Find("Right"), page);

				SwipeScrollPanel panel = trans.Find("SwipePanel").GetComponent<SwipeScrollPanel>();
				panel.OnDetectSwipeLeft += (finger) =>
				{
					OnClickRightArrow();
				};
				panel.OnDetectSwipeRight += (finger) =>
				{
					OnClickLeftArrow();
				};
			}

			UIButton button = winTrans.Find("LeftArrow").GetComponent<UIButton>();
			button.onClick.SetListener(OnClickLeftArrow);

			button = winTrans.Find("RightArrow").GetComponent<UIButton>();
			button.onClick.SetListener(OnClickRightArrow);

			#endregion
			
			_busyIndicator = new BusyIndicator(winTrans.Find("Wait"));

			// Hidden here. OnOpen shows it according to the debug menu visibility.
			_debugPanelRoot = _rootTrans.Find("DebugPanel");
			_debugPanelRoot.gameObject.SetActive(false);
		}

		protected override void OnOpen()
		{
			_debugPanelRoot.gameObject.SetActive(DebugMenu.instance.GetVisibility());

			_debugText = _debugPanelRoot.GetComponentInChildren<Text>();
			StartCoroutine(CoDebugPanel());

			_leftPlayerData = null;
			_rightPlayerData = null;
			// Cleared on every open. Each coroutine installs its own close action once it starts.
			_closeButton._button.onClick.RemoveAllListeners();

			_battleRandomSeed = 0;
			_closeWithoutDestroyBLESys = false;
			_busyIndicator.Reset();

			#region Host Guest
			// The left side always holds the host data. A host sees itself on the left, and a
			// guest sees the host on the left as its opponent. ChangeSceneToBattle relies on this
			// layout.
			if (startParam.host)
			{
				// ホストなら, スキャン起動
				_nextButton.SetActive(true);
				// Next is visible but disabled until an opponent joins, in host state 1 to 2.
				_nextButton.SetInteractive(false);
				_leftTitle.text = LTX.Areana_PvP_Room_Me;
				_rightTitle.text = LTX.Areana_PvP_Room_Opponent;

				_leftPlayerData = startParam.hostPlayerData;
				_rightPlayerData = null;
				_coUpdateHost = StartCoroutine(CoUpdateHost());
			}
			else
			{
				// ゲストなら, 情報をセット
				_nextButton.SetActive(false);
				_leftTitle.text = LTX.Areana_PvP_Room_Opponent;
				_rightTitle.text = LTX.Areana_PvP_Room_Me;

				_leftPlayerData = startParam.hostPlayerData;
				_rightPlayerData = startParam.guestPlayerData;
				_coUpdateGuest = StartCoroutine(CoUpdateGuest());
			}
			#endregion

			_messageRoot.SetActive(false);

			// Resetting to MaxNum stops ChangeWindow from returning early when the last visit
			// ended on Face. That forces the page to activate and both sides to refresh.
			_currentWindow = WindowType.MaxNum;
			ChangeWindow(WindowType.Face);
		}

		protected override void OnClose()
		{
			if (!_closeWithoutDestroyBLESys)
			{
				BLESystem.DestroyInstance();
			}
			startParam.Clear();

			// Each stop method returns early on a null handle, so both can be called without
			// checking which role ran.
			StopUpdateHostCoroutine();
			StopUpdateGuestCoroutine();
		}

		IEnumerator CoDebugPanel()
		{
			StringBuilder sb = new StringBuilder();
			while (true)
			{
				sb.AppendLine("HostSequence: " + _hostSequence);
				sb.AppendLine(string.Format("PlayerData L:{0}, R:{1}", _leftPlayerData, _rightPlayerData));
				sb.AppendLine(string.Format("startParam host:{0}, pid:{1}", startParam.host, startParam.peripheralId));
				sb.AppendLine("BattleRandomSeed: " + _battleRandomSeed);

				_debugText.text = sb.ToString();
				// Setting Length to 0 empties the builder, so it can be reused on the next frame.
				sb.Length = 0;

				yield return null;
			}
		}

		private void StopUpdateHostCoroutine()
		{
			if (_coUpdateHost == null)
				return;
			StopCoroutine(_coUpdateHost);
			// Nulling the handle makes a second stop call, from the close button and then OnClose,
			// do nothing.
			_coUpdateHost = null;
		}
		IEnumerator CoUpdateHost()
		{
			// The host creates its own BLEHostSystem, while the guest expects a BLEGuestSystem
			// instance to exist already.
			BLEHostSystem.CreateInstance();
			var bleSys = BLEHostSystem.instance;
			bool readyToAcceptJoin = false;

			// These callbacks feed the state machine. Scan start sets readyToAcceptJoin, read in
			// state 0. A join fills the right side. A leave clears it, and state 2 then drops back
			// to 1.
			bleSys.CreateRoom(new BLEHostSystem.CreateRoomParam(_leftPlayerData, () =>
			{
				// スキャンが開始された
				readyToAcceptJoin = true;
			},
			(rightPlayerData) =>
			{
				// 対戦相手が見つかった
				_rightPlayerData = rightPlayerData;
				UpdateRightPageUI();

				SetMessage(LTX.Areana_PvP_Room_JoinGuest);
			},
			() =>
			{
				// 対戦相手が居なくなった
				_rightPlayerData = null;
				UpdateRightPageUI();

				SetMessage(LTX.Areana_PvP_Room_LeaveGuest);
			}));

			// After this UI change, OnClose destroys the BLE system because
			// _closeWithoutDestroyBLESys stays false for the host.
			_closeButton._button.onClick.SetListener(() =>
			{
				ChangeUI("VsModeSelect");
				StopUpdateHostCoroutine();
			});

			// The dialog stays open during room construction with a cancel button. State 0 reads
			// its Yes result as a request to quit.
			DialogWindow.OpenYes(LTX.Areana_PvP_Room_Construction, LTX.Common_Cancel);

			_hostSequence = 0;
			bool clickNext = false;
			// The click is only acted on in state 2. It is reset when state 2 is entered, so
			// earlier clicks are dropped.
			_nextButton._button.onClick.SetListener(() => { clickNext = true; });
			while (true)
			{
				// エラーが発生していないかチェック
				string error = BLESystem.GetError();
				if (error != null)
				{
					Debug.LogWarning("VsRoom: ErrorOccured: " + error);
					DialogWindow.OpenYes(LTX.Areana_PvP_Room_ErrorBLE, LTX.Common_OK);
					ChangeUI("VsModeSelect");
					yield break;
				}

				// The indicator is updated every frame even while hidden, so its fade timer keeps
				// running.
				_busyIndicator.Update();

				switch (_hostSequence)
				{
				case 0:
					#region wait-exit-request/scan-request
					if(DialogWindow.result == DialogWindow.Result.Yes)
					{
						// 終了
						ChangeUI("VsModeSelect");
						yield break;
					}
					else
					if (readyToAcceptJoin)
					{
						// 受付開始
						Debug.Log ("VsRoom: readyToAcceptJoin");

						DialogWindow.Close();
						_hostSequence = 1;
					}
					#endregion 
					break;
				case 1:
					#region wait-connect-request
					// Appear only marks the indicator visible. It actually shows at the
					// indicator's next phase boundary.
					_busyIndicator.Appear();
					_nextButton.SetInteractive(false);
					if (_rightPlayerData == null)
					{
						// 相手が来ていない
						break;
					}

					// 対戦相手が見つかった
					// ローディングマークを消してNEXTボタンを表示する
					_hostSequence = 2;
					_busyIndicator.Disappear();
					_nextButton.SetInteractive(true);
					clickNext = false;
					SetInfoMessage(LTX.Areana_PvP_Room_HostWaitBattle);
					#endregion
					break;

				case 2:
					#region waitFor-battle-request
					if (_rightPlayerData == null)
					{
						// 対戦相手が居なくなったらやり直す
						_hostSequence = 1;
						break;
					}

					// 次へ行くとき
					if (clickNext)
					{
						clickNext = false;
						_nextButton.SetInteractive(false);
						_hostSequence = 3;
					}
					#endregion
					break;

				case 3:
					#region start-battle-request
					// バトル開始
					_battleRandomSeed = UnityEngine.Random.Range(1, int.MaxValue);
					// The callback may arrive frames later. The increment moves to state 4, which
					// the default case ignores, so the request is sent only once. A failure
					// returns to state 2 with Next enabled again.
					bleSys.GotoBattle(_battleRandomSeed, (result_) =>
					{
						Debug.LogFormat("VsRoom: GotoBattle sequence got finish with: " + result_);
						if (result_)
						{
							ChangeSceneToBattle();
							StopUpdateHostCoroutine();
						}
						else
						{
							DialogWindow.OpenYes(LTX.Areana_PvP_Room_ErrorStartBattle, LTX.Common_OK);

							_nextButton.SetInteractive(true);
							_hostSequence = 2;
						}
					});
					++_hostSequence; 
					#endregion
					break;
				default:
					break;
				}

				yield return null;
			}
		}

		private void StopUpdateGuestCoroutine()
		{
			if (_coUpdateGuest == null)
				return;
			StopCoroutine( _coUpdateGuest );
			_coUpdateGuest = null;
		}

		/// <summary>
		/// Each frame it checks for an error, then checks the connection, then checks for a battle
		/// start. Losing the host returns to VsRoomSelect with the guest's own player data and
		/// keeps the BLE system.
		/// </summary>
		IEnumerator CoUpdateGuest()
		{
			var bleSys = BLEGuestSystem.instance;

			_closeButton._button.onClick.SetListener(() =>
			{
				// 切断ボタンが押された
				BLEGuestSystem.instance.LeaveRoom(startParam.peripheralId);
				_closeWithoutDestroyBLESys	= true;

				UIAreana_VsRoomSelect.startParam.scanPlayerData	= startParam.guestPlayerData;
				ChangeUI("VsRoomSelect");
				StopUpdateGuestCoroutine();
			});

			SetInfoMessage(LTX.Areana_PvP_Room_GuestWaitBattle);
			int seq = 0;
			while (true)
			{
				// エラーが発生していないかチェック
				string error = BLESystem.GetError();
				if (error != null)
				{
					Debug.LogWarning("VsRoom: ErrorOccured: " + error);
					DialogWindow.OpenYes(LTX.Areana_PvP_Room_ErrorBLE, LTX.Common_OK);
					ChangeUI("VsModeSelect");
					yield break;
				}


				#region 接続が切れていないかチェック
				if (bleSys.IsConnected(startParam.peripheralId) == false)
				{
					DialogWindow.OpenYes(LTX.Areana_PvP_Room_HostDiscconect, LTX.Common_OK);
					_closeWithoutDestroyBLESys	= true;
					UIAreana_VsRoomSelect.startParam.scanPlayerData	= startParam.guestPlayerData;
					ChangeUI("VsRoomSelect");
					yield break;
				}
				#endregion

				switch (seq)
				{
				case 0:
					#region wait-battle-request
					// バトル開始要求を受けているかチェック
					if (bleSys.IsBattleStarted(startParam.peripheralId, out _battleRandomSeed))
					{
						if ( _battleRandomSeed != 0 )
						{
							// バトルを開始する
							BLEGuestSystem.instance.UnlistenBLEEvents();

							// バトルシーンに遷移
							ChangeSceneToBattle();
							seq = 1;
							StopUpdateGuestCoroutine();
							yield break;
						}
					}
				#endregion
					break;
				}

				yield return null;
			}
		}

		/// <summary>
		/// Both devices fill the same fields, player from the left (host) and enemy from the right
		/// (guest), with the same seed. Only _localPlayerSide tells them apart: Left on the host,
		/// Right on the guest. The enemy dragon goes into a one-element array.
		/// </summary>
		void ChangeSceneToBattle()
		{
			// バトルシーンに遷移
			var battleParam	= BattleCtrl.startParam;

			battleParam._playerCharaID	= AppPath.ShortFilename_PlayerCharaSPA((Sex)_leftPlayerData.sex);
			battleParam._playerRod		= _leftPlayerData.rod;
			battleParam.SetPlayerAcce
			(
				(MasterEnum.Accessory)_leftPlayerData.acce1,
				(MasterEnum.Accessory)_leftPlayerData.acce2,
				(MasterEnum.Accessory)_leftPlayerData.acce3
			);
			battleParam._playerDraonData	= _leftPlayerData.dragon.data;

			battleParam._enemyCharaID	= AppPath.ShortFilename_PlayerCharaSPA((Sex)_rightPlayerData.sex);
			battleParam._enemyRod		= _rightPlayerData.rod;
			battleParam.SetEnemyAcce
			(
				(MasterEnum.Accessory)_rightPlayerData.acce1,
				(MasterEnum.Accessory)_rightPlayerData.acce2,
				(MasterEnum.Accessory)_rightPlayerData.acce3
			);
			battleParam._enemyDragonDataArray = new DragonData[] { _rightPlayerData.dragon.data };

			battleParam._autoBattle		= true;
			battleParam._randomSeed		= _battleRandomSeed;
			battleParam._sceneCaller		= BattleSceneCaller.PvP;
			battleParam._localPlayerSide	= startParam.host ? App.Battle.Side.Left : App.Battle.Side.Right;

			SceneSystem.instance.ChangeScene(SceneName.Battle);
		}

		private void SetMessage(string msg)
		{
			_messageRoot.SetActive(true);
			_messageText.text = msg;
		}

		private void OnClickLeftArrow()
		{
			Debug.Log("OnClickLeftArrow:" + Time.frameCount);
			// This steps backwards and wraps around. From Face (0) it goes to MaxNum-1, which is
			// Special. From Ability it goes to Status.
			ChangeWindow( _currentWindow == 0 ? WindowType.MaxNum - 1 : _currentWindow - 1 );
		}

		private void OnClickRightArrow()
		{
			Debug.Log("OnClickRightArrow:" + Time.frameCount);
			// This steps forwards and wraps around. From Special (3), (3+1)%4 gives 0, which is
			// Face.
			ChangeWindow( (WindowType)( ((int)_currentWindow + 1) % (int)WindowType.MaxNum ) );
		}

		/// <summary>
		/// Choosing the page already shown does nothing. Otherwise every other page is hidden, the
		/// chosen page is shown, and both sides are refreshed for it.
		/// </summary>
		private void ChangeWindow(WindowType winType)
		{
			if (_currentWindow == winType)
			{
				return;
			}

			_currentWindow = winType;

			for (int i = 0; i < _pages.Length; ++i)
			{
				if (i == (int)winType)
				{
					continue;
				}

				_pages[i].SetActive(false);
			}
			_pages[(int)winType].SetActive(true);

			UpdateLeftPageUI();
			UpdateRightPageUI();
		}

		private void UpdateLeftPageUI()
		{
			UpdatePageWindow( _pages[(int)_currentWindow]._left, _leftPlayerData);
		}

		private void UpdateRightPageUI()
		{
			UpdatePageWindow( _pages[(int)_currentWindow]._right, _rightPlayerData);
		}

		/// <summary>
		/// A missing player, or a player with no dragon, hides that side. For example, the host's
		/// right side stays hidden until an opponent joins. Face windows also get the dragon's
		/// battle result.
		/// </summary>
		private static void UpdatePageWindow(Window win, BLESystem.PlayerData playerData)
		{
			if (playerData == null || playerData.dragon == null)
			{
				win.SetActive(false);
				return;
			}

			var dragon = playerData.dragon.data;

			win.SetActive(true);
			win.Open(dragon);

			if (win is FaceWindow)
			{
				(win as FaceWindow).SetBattleResult(playerData.dragon.battleResult, true);
			}
		}

		/// <summary>
		/// Changes to visibility are applied only at the end of each fade cycle, when the alpha is
		/// back near zero, so the indicator never pops in or out mid-fade. The circle spins 90
		/// degrees per second with a negative z angle.
		/// </summary>
		private class BusyIndicator
		{
			private GameObject _root = null;
			private Transform _circleTrans = null;
			private Graphic[] _graphics = null;

			private bool _visibility = false;
			private float _t = 0;

			public BusyIndicator(Transform rootTrans)
			{
				_root = rootTrans.gameObject;
				_circleTrans = rootTrans.Find( "Circle" );

				_graphics = new Graphic[]
				{
					_circleTrans.GetComponent<Graphic>(),
				};
			}

			public void Reset()
			{
				_t = 0;
				_visibility = false;
				// Reset hides the indicator at once, unlike Disappear, which waits for the cycle
				// to end.
				_root.SetActive(false);
			}

			public void Appear()
			{
				_visibility = true;
			}

			public void Disappear()
			{
				_visibility = false;
			}

			public void Update()
			{
				_circleTrans.Rotate( 0, 0, -90 * Time.deltaTime, Space.Self);

				bool checkChange = false;
				// The timer gains 90 per second, so a cycle lasts about 2 seconds. At 60 fps it
				// gains about 1.5 per frame and passes 180 after about 120 frames.
				_t += 90 * Time.deltaTime;
				if (_t > 180)
				{
					_t = 0;
					checkChange = true;
				}

				if (checkChange)
				{
					if (_visibility && !_root.activeSelf)
					{
						_root.SetActive(true);
					}

					if (!_visibility && _root.activeSelf)
					{
						_root.SetActive(false);
					}
				}

				if (_root.activeSelf)
				{
					// Reading _t as degrees, sin rises from 0 to 1 at 90 (about 1 second) and
					// falls back to 0 at 180, giving one fade in and out per cycle.
					float a = Mathf.Sin(_t * Mathf.Deg2Rad);
					foreach (var g in _graphics)
					{
						g.canvasRenderer.SetAlpha(a);
					}
				}
			}
		}
	}
}
