/*
 * Runs the adventure scene. Each frame it counts down the current destination's remaining time,
 * measures the player's tap rate, and turns taps into extra elapsed time. It also animates pooled
 * floating "-Nsec" labels and starts wind effects from the tap rate. As elapsed minutes pass, it
 * spawns reward balloons. OnSystemReady registers the two UI layers, and OnStartScene resets all
 * per-visit state and sets _needSyncTime, so the first Update rebuilds _remainSeconds from the
 * destination data. When the remaining time reaches zero, StartTimeAdvance fades out and either
 * returns to the world scene or reloads this scene for the next destination.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using Lean.Touch;
using App;
using App.MasterEnum;
using App.MasterData;
using App.Boot;

namespace App.ADV
{
	public class ADVCtrl : SceneCtrl
	{
		////////////////////////////////////////
		#region Settings

		public const int BalloonConcurrentlyNum = 1;

		#endregion




		////////////////////////////////////////
		#region Const and Static

		public const string UILayer_Default = "Default";
		public const string UILayer_Destination = "Destination";

		public override SceneName sceneName { get { return SceneName.ADV; } }

		public GameObject pfBalloon { get { return _pfBalloon; } } 

		public float scrollLeftSideX { get { return _scrollLeftSide.position.x; } }

		public float scrollRightSideX { get { return _scrollRightSide.position.x; } }

		/// <summary>
		/// Example: 7.5 TPS against the 5 baseline gives 1.5. The cap of 10 is reached at 50 TPS,
		/// and the 25 TPS tween in CoTimeAdvance gives 5.
		/// </summary>
		public float animationSpeedRate { get { return Mathf.Min(_tapPerSecond / _animationBaseLineTPS, 10f); } }

		public ADVData.Destination destData { get { return _destData; } }

		public bool nowTimeAdvanceSequence { get { return _nowTimeAdvanceSequence; } }

		/// <summary>
		/// Set from outside this class. While it is true, Update returns early and requests a time
		/// resync.
		/// </summary>
		public bool nowBombingBalloon { get; set; }

		#endregion




		////////////////////////////////////////
		#region Serialize Fields

		[SerializeField] float _animationBaseLineTPS = 5f;	// アニメーションの基準となるTPS値
		[SerializeField] Transform _scrollLeftSide;
		[SerializeField] Transform _scrollRightSide;
		[SerializeField] GameObject _pfBalloon;
		[SerializeField] Transform _balloonsRoot;
		[SerializeField] Transform _balloonSpawnPointsRoot;	// 風船の出現位置

		#endregion




		////////////////////////////////////////
		#region Private and Protected

		#region TPS

		const int TPSUpperLimit = 30;			// TPS上限値
		/// <summary>
		/// With 3 and 0.25, TPSMeasure keeps 12 slots.
		/// </summary>
		[SerializeField] float _tpsMeasureSpan = 3f;		// TPSの計測可能期間：誤差の問題で最低2秒は取ること
		[SerializeField] float _tpsMeasureInterval = 0.25f;	// TPSの計測間隔

		/// <summary>
		/// Written each frame from TPSMeasure, except during CoTimeAdvance, which tweens it
		/// directly.
		/// </summary>
		float _tapPerSecond;
		TPSMeasure _tpsMeasure;
		/// <summary>
		/// With _touched, tracks a single finger from Began to Ended so that each press counts as
		/// one tap.
		/// </summary>
		int _touchedFingerID;
		bool _touched;
		float _autoTapTimer;	// 連打時計測用

		#endregion

		ADVData.Destination _destData;

		#region Class / Struct Definitions

		public class BalloonUI
		{
			public GameObject _root;
			public Text _text;
			public Image _icon;
			public void SetActive(bool active) { _root.SetActive(active); }
		}

		#endregion

		/// <summary>
		/// One flag per child of _balloonSpawnPointsRoot. It is nulled on every scene start and
		/// rebuilt lazily by ChooseBalloonSpawnPos.
		/// </summary>
		bool[] _balloonSpawnedStats;	// バルーン出現位置ごとに計算してフラグでとる
		/// <summary>
		/// One flag per destination balloon entry. It is set when that entry spawns, so it cannot
		/// spawn twice in one visit.
		/// </summary>
		bool[] _balloonAppearStats;
		/// <summary>
		/// Number of live balloons. CheckBalloon increments it, DestroyBalloon decrements it, and
		/// it also picks the BalloonUI slot.
		/// </summary>
		int _balloonCount;
		BalloonUI[] _balloonUIs;

		#region Move Font

		/// <summary>
		/// Cached references to one pooled floating label, plus its age in seconds.
		/// </summary>
		class MoveFont
		{
			public GameObject _go;
			public Transform _trans;
			public Text _text;
			public CanvasRenderer _renderer;
			public float _time;
			public MoveFont(GameObject go)
			{
				_go = go;
				_trans = go.transform;
				_text = go.GetComponent<Text>();
				_renderer = _text.canvasRenderer;
			}
			public void SetActive(bool active)
			{
				_go.SetActive(active);
				_text.text = string.Empty;
			}
		}

		/// <summary>
		/// Pool size for floating labels. Once all 30 are in use, AppearFont recycles the oldest
		/// one.
		/// </summary>
		const int MoveFontReservedNum = 30;
		MoveFont[] _moveFonts;
		/// <summary>
		/// Ring index of the next label to hand out. Because every label lives a fixed 0.75s, the
		/// active labels form a run that ends just before this index.
		/// </summary>
		int _moveFontsHead;
		Vector3 _moveFontInitialPos = Vector3.zero;

		#endregion

		bool _nowTimeAdvanceSequence;

		/// <summary>
		/// When true, Update still measures TPS and animates labels but skips the countdown, input
		/// and syncing.
		/// </summary>
		public bool _cancelADV;
		bool _needSyncTime;				// 時刻の同期が必要か
		/// <summary>
		/// Fractional seconds left. The UI and the completion test use its ceiling.
		/// </summary>
		float _remainSeconds;
		/// <summary>
		/// Real seconds collected by UpdateTime. Each full second becomes one countdown tick.
		/// </summary>
		float _timeBuffer;

		/// <summary>
		/// GameClock time of the last countdown step. The next step's delta is measured from here.
		/// </summary>
		System.DateTime _lastUpdateTimeDate;	// 最終更新日時

		#endregion




		////////////////////////////////////////
		#region System Methods

		protected override void OnSystemReady()
		{
			// Must run before OnStartScene, which switches to UILayer_Default.
			uiCtrl.Initialize( this, this.transform.Find("UIRoot") );
			uiCtrl.Register( UILayer_Default, new UIADV_Default() );
			uiCtrl.Register( UILayer_Destination, new UIADV_Destination() );
		}

		/// <summary>
		/// Runs on the first start and again whenever CoTimeAdvance reloads ADV. Pools are built
		/// only on FirstStart and are otherwise reused and hidden.
		/// </summary>
		public override void OnStartScene(SceneStartCause startCause)
		{
			_tapPerSecond = 0f;
			_touchedFingerID = 0;
			_touched = false;
			_nowTimeAdvanceSequence = false;
			_moveFontsHead = 0;
			_cancelADV = false;
			_needSyncTime = false;
			_remainSeconds = 0f;
			_timeBuffer = 0f;
			_effHashWind2 = 0;
			_windEffectTapCounter = 0;

			nowBombingBalloon = false;

			HeaderUICtrl.instance.SetSeqWinText(LTX.ADV_SeqWin);
			HeaderUICtrl.instance.SetVisibilityMenuWin(false);
			HeaderUICtrl.instance.RegisterButtonsUI( this.uiCtrl );

			// 冒険データ
			_destData = GameData.current.advData.GetCurrentDest();
			_lastUpdateTimeDate = GameClock.Now;

			// バルーン選択スキル（タップ短縮秒）
			int level = GameData.current.breederData.GetSkillLevel(MasterEnum.BSkillKind.BSkillKind_ADVTap);
			// Seconds removed per tap: 1 plus the skill's effect value. For example, an effect
			// value of 0.5 gives 1.5.
			_tapShortingSec = 1f + (level == 0 ? 0f : MasterData.BSkill.Select(MasterEnum.BSkillKind.BSkillKind_ADVTap, level).effValue);

			if(startCause == SceneStartCause.FirstStart)
			{
				// 風船UI
				Transform balloonUIRoot = this.transform.Find("UIRoot/BalloonUI");
				balloonUIRoot.gameObject.SetActive( true );
				_balloonUIs = new BalloonUI[BalloonConcurrentlyNum];
				for(int i=0; i<BalloonConcurrentlyNum; i++)
				{
					BalloonUI ballonUI = new BalloonUI();
					ballonUI._root = balloonUIRoot.Find( string.Format("Item{0}", i) ).gameObject;
					ballonUI._text = ballonUI._root.transform.Find( "Text" ).GetComponent<Text>();
					ballonUI._icon = ballonUI._root.transform.Find( "Text/Icon").GetComponent<Image>();
					ballonUI.SetActive(false);
					_balloonUIs[i] = ballonUI;
				}
			}
			else
			{
				for(int i=0; i<_balloonUIs.Length; i++)
				{
					_balloonUIs[i].SetActive(false);
				}
			}

			// バルーンを出現させるかどうかの状態 下位要素数は目的地のバルーン選択条件データの数と誓う
			_balloonAppearStats = new bool[_destData._balloons != null ? _destData._balloons.Length : 0];
			_balloonCount = 0;
			_balloonSpawnedStats = null;

			if(startCause == SceneStartCause.FirstStart)
			{
				// Built once. The Initialize below clears its slots on every start.
				_tpsMeasure = new TPSMeasure( this.transform.Find("UIRoot/Debug") );
			}
			_tpsMeasure.Initialize(_tpsMeasureSpan, _tpsMeasureInterval);

			// フォント演出
			if(startCause == SceneStartCause.FirstStart)
			{
				_moveFonts = new MoveFont[MoveFontReservedNum];
				Transform fontTop = this.transform.Find("UIRoot/FontUI");
				fontTop.gameObject.SetActive(true);
				// The first child serves as the template. Clones go under the same parent, and the
				// template's position is stored before it is hidden.
				GameObject pf = fontTop.GetChild(0).gameObject;
				for(int i=0; i<MoveFontReservedNum; i++)
				{
					GameObject go = GameObject.Instantiate(pf);
					MoveFont moveFont = new MoveFont(go);
					moveFont._trans.SetParent(pf.transform.parent, false);
					moveFont.SetActive(false);
					_moveFonts[i] = moveFont;
				}
				_moveFontInitialPos = pf.transform.localPosition;
				pf.SetActive(false);
			}
			else
			{
				for(int i=0; i<_moveFonts.Length; i++)
				{
					Debug.Log( "MoveFont init2: " + _moveFonts[i]._go.name );
					_moveFonts[i].SetActive(false);
				}
			}

			SingletoneMonoBehaviour<ADVDragonCtrl>.instance.OnStartScene();

			this.uiCtrl.Change( UILayer_Default, false );

			// Forces the first Started Update to compute _remainSeconds from the destination data.
			_needSyncTime = true;
		}

		public override void OnEndScene()
		{
			// 風船破棄
			for(int i=0; i<_balloonsRoot.childCount; i++)
			{
				// Removes every balloon instance left under the root.
				Transform tf = _balloonsRoot.GetChild(i);
				Destroy(tf.gameObject);
			}
			
			// エフェクト終了
			SingletoneMonoBehaviour<EffectManager>.instance.Stop( MasterEnum.Effect.ADVWind2, true );
			// Stops both wind effects so that none carry over into the next scene.
			SingletoneMonoBehaviour<EffectManager>.instance.Stop( MasterEnum.Effect.ADVWind1, true );

			// ゲームデータ保存
			GameData.Save();

			// 開始が中止されたのでなければ
			if( !GameData.current.advData.cancel )
			{
				// ローカル通知更新
				GameData.current.advData.UpdateNotification();
			}

			// AD破棄
			_destData = null;
		}

		#endregion




		////////////////////////////////////////
		#region Tween Methods

		/// <summary>タイムを増減して張り付く文字を表示させる</summary>
		public void AppearFont(int second, Color color, bool drawFront)
		{
			// 先頭から取ってくる→先頭から使われていく
			MoveFont moveFont = _moveFonts[ _moveFontsHead ];

			moveFont.SetActive( true );
			// The amount always shows with a minus sign, so 2 becomes "-2sec".
			moveFont._text.text = string.Format("-{0}sec", second);
			moveFont._time = 0f;
			// Random horizontal jitter of up to 3 units so that overlapping labels stay readable.
			moveFont._trans.localPosition = _moveFontInitialPos + new Vector3( Random.Range(-3f, 3f), 0f, 0f );
			moveFont._renderer.SetAlpha(1);
			moveFont._text.color = color;
			if(drawFront)
			{
				// Front labels, used for the per-second tick, draw above the others at 1.15 scale.
				moveFont._trans.SetAsLastSibling();
				moveFont._trans.localScale = new Vector3(1.15f, 1.15f, 1.15f);
			}
			else
			{
				moveFont._trans.localScale = Vector3.one;
			}

			// 次のフォントオブジェクトへ送る
			_moveFontsHead = (_moveFontsHead + 1) % _moveFonts.Length;
		}

		#endregion




		////////////////////////////////////////
		#region Time Advance Sequence

		public void StartTimeAdvance()
		{
			// 多重コール厳禁
			if(_nowTimeAdvanceSequence) return;

			Debug.Log("StartTimeAdvance");

			// Set before the coroutine starts, so that from the next frame Update stops TPS
			// measuring, the countdown and tap handling.
			_nowTimeAdvanceSequence = true;
			GameData.current.advData.UpdateNotification();
			StartCoroutine(CoTimeAdvance());
		}

		/// <summary>
		/// Disables input and updates destination clocks. It then tweens TPS from 0 to 25 (5× the
		/// baseline) over 1.5s, which speeds up animations, fades out and plays the jingle. The
		/// last destination leads to World; otherwise ADV reloads.
		/// </summary>
		IEnumerator CoTimeAdvance()
		{
			Utility.SetEventSystemEanble(false);

			GameData.current.advData.UpdateDestinationsClock();

			yield return DOTween.To(t => _tapPerSecond = t, 0f, _animationBaseLineTPS * 5f, 1.5f).SetEase(Ease.OutExpo).WaitForCompletion();
			yield return ScreenFadeSystem.instance.CoPaternOUT( 0.7f );

			AudioManager.instance.PlaySE( MasterEnum.SoundEffect.JingleADVFinish );

			if(GameData.current.advData.IsLastDestination(_destData))
			{
				SceneSystem.instance.ChangeScene(SceneName.World, false);
			}
			else
			{
				SceneSystem.instance.ChangeSceneAcrossBlank(SceneName.ADV, false);
			}

			// Runs only after the scene change has been requested.
			Utility.SetEventSystemEanble(true);
		}

		#endregion




		////////////////////////////////////////
		#region Unity Events / Callbacks

		void OnApplicationPause(bool pauseStatus)
		{
			Debug.LogFormat("******** ADVCtrl.OnApplicationPause({0})", pauseStatus);
			
			if(pauseStatus)
			{
				// Saves and refreshes notifications on pause. On resume, a resync recomputes the
				// countdown from the destination data instead of replaying the gap tick by tick.
				GameData.Save();
				GameData.current.advData.UpdateNotification();
			}
			else
			{
				_needSyncTime = true;
			}
		}

		void OnApplicationQuit()
		{
			Debug.LogFormat("******** ADVCtrl.OnApplicationQuit");

			GameData.Save();
		}

		/// <summary>
		/// Order each frame: state guards, TPS, sync, completion or countdown plus input, label
		/// animation, then effects.
		/// </summary>
		void Update()
		{
			// シーン遷移中には何も処理しない
			if(sceneState != SceneState.Started)
			{
				return;
			}

			// 条件だけ解決できれば復帰できる状態でのエラー中は停止状態とする
			bool noaction = !(uiCtrl.currentLayer is UIADV_Default) && !(uiCtrl.currentLayer is UIADV_Destination);
			if(noaction || nowBombingBalloon)
			{
				_needSyncTime = true;
				return;
			}

			// TPS計算
			if(!_nowTimeAdvanceSequence)
			{
				// Skipped during the sequence so that the CoTimeAdvance tween owns _tapPerSecond.
				_tpsMeasure.Update(Time.deltaTime);
				_tapPerSecond = _tpsMeasure.CalcTPS();
				_tpsMeasure.DebugDisplay(_tapPerSecond, _animationBaseLineTPS);
			}

			// 冒険破棄に入っていたら目的地処理は行わない
			if(_cancelADV) return;

			// 必要時に時間を正規化する
			if(_needSyncTime)
			{
				SyncToProperTime();
				_needSyncTime = false;
			}

			// 同期中は何も処理しない
			if(!_nowTimeAdvanceSequence)
			{
				// Example: takeTime 10 gives 600 sec, and 450 elapsed leaves 150. The destination
				// is complete only when nothing remains.
				int elapsedSec = (int)_destData.CalcElapsedSeconds();
				int takeSec = _destData.takeTime * 60;
				int remainSec = Mathf.Max(0, takeSec - elapsedSec);
				bool completeDest = remainSec == 0;

				// 冒険完了したかチェック
				if(completeDest)
				{
					_remainSeconds = 0;
					UpdateTimeGuageUI();
					DialogWindow.Close();
					// Runs once per visit because StartTimeAdvance ignores repeat calls.
					StartTimeAdvance();
				}
				else
				{
					// 時間が減っていく
					float sec = (float)(GameClock.Now - _lastUpdateTimeDate).TotalSeconds;
					// Uses GameClock rather than Time.deltaTime, so the countdown follows the game
					// clock.
					_lastUpdateTimeDate = GameClock.Now;
					UpdateTime(sec);

					// インプット計算
					if( GameData.current.enabledADVAutoTap  )
					{
						// Auto-tap: while any finger is down, taps fire at touch 0's position. At
						// 4 per second the duration is 0.25s, and Max(1, …) keeps a zero or
						// negative setting from dividing by zero.
						if(Input.touchCount > 0)
						{
							_autoTapTimer += Time.deltaTime;
							float duration = 1f / Mathf.Max(1, VarietyParam.instance.ADVAutoTapTapPerSec);
							if(_autoTapTimer > duration)
							{
								// Subtracting, rather than zeroing, keeps the leftover time so the
								// rate stays even.
								_autoTapTimer -= duration;
								OnTap(Input.GetTouch(0).position);
							}
						}
					}
					else
					{
						// Manual mode: a tap fires when the tracked finger ends. A cancelled touch
						// releases tracking without tapping, and other fingers are ignored.
						for(int i = 0; i < Input.touches.Length; ++i)
						{
							Touch touch = Input.touches[i];

							if(_touched == true)
							{
								if(touch.fingerId != _touchedFingerID)
									continue;

								if(touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
								{
									_touchedFingerID = 0;
									_touched = false;

									if(touch.phase == TouchPhase.Ended)
									{
										OnTap( touch.position );
									}

									break;
								}
							}
							else
							{
								if(touch.phase == TouchPhase.Began)
								{
									_touchedFingerID = touch.fingerId;
									_touched = true;
									break;
								}
							}
						}
					}
				}
			}

			// 浮き文字演出 / 逆順に処理することで先頭以外のMoveFontを持つとこまで来たら以下処理をスキップする
			for(int i=_moveFonts.Length-1; i>=0; i--)
			{
				// i starts at Length-1, so the first index is head-1, the newest label. The loop
				// stops at the first inactive label, because older labels always expire first.
				int index = (_moveFontsHead + i) % _moveFonts.Length;
				if(!_moveFonts[index]._go.activeSelf) break;

				// 浮き文字のタイム計測 / 上昇移動とフェードアウト
				MoveFont moveFont = _moveFonts[index];
				moveFont._time += Time.deltaTime;
				// Each label rises for 0.75s and fades from 0.6s. At 0.675s, rate = 1 - 0.075/0.15
				// = 0.5.
				if(moveFont._time > 0.75f)
				{
					moveFont.SetActive(false);
				}
				else
				{
					// フェードアウト開始
					if(moveFont._time > 0.6f)
					{
						float rate = 1f - Mathf.Clamp01( (moveFont._time - 0.6f) / 0.15f );
						moveFont._renderer.SetAlpha(rate);
					}

					// ローカルスペースでズンズン持ち上げる
					moveFont._trans.Translate( 0f, 200f * Time.deltaTime, 0f, Space.Self );
				}
			}

			// エフェクト再生 / 速いと風エフェクト
			{
				// Hysteresis: the effect starts above the start TPS and stops below the stop TPS,
				// and holds its state in between. A handle of 0 means no effect is playing.
				if(_tapPerSecond > VarietyParam.instance.ADVWind2EffectStartTPS)
				{
					if(_effHashWind2 == 0)
					{
						_effHashWind2 = SingletoneMonoBehaviour<EffectManager>.instance.Play( MasterEnum.Effect.ADVWind2, false );
					}
				}
				else if(_tapPerSecond < VarietyParam.instance.ADVWind2EffectStopTPS)
				{
					if(_effHashWind2 != 0)
					{
						SingletoneMonoBehaviour<EffectManager>.instance.Stop( _effHashWind2, false );
						_effHashWind2 = 0;
					}
				}
			}

			// エフェクト再生 / タップの微風エフェクト
			if(_tapPerSecond < 0.5f)
			{
				// 連打の速度が落ちたらリセット
				_windEffectTapCounter = 0;
			}
		}

		/// <summary>
		/// Ignores taps during the sequence, taps over UI, and rates above 15 TPS.
		/// </summary>
		void OnTap(Vector2 screenPosition)
		{
			// シーケンス中はnop
			if(_nowTimeAdvanceSequence) return;

			// 他UIタップ時はnop
			List<RaycastResult> uiresult = LeanTouch.RaycastGui( screenPosition );
			if(uiresult.Count > 0) return;

			// TPSが異常に早い場合はnop / Lineカメラアプリの不具合対策
			if(_tapPerSecond > 15) return;

			// 計測用
			_tpsMeasure.Tap();

			// 時間短縮
			float adjustedShortingSec = _tapShortingSec;
			// Boosters add to the base. For example, 1.5 plus a booster effect of 1 gives 2.5 sec
			// per tap.
			if(_destData.itemUseClickBooster1)
			{
				adjustedShortingSec += VarietyParam.instance.ADVClickBooster1Effect;
			}
			
			if(_destData.itemUseClickBooster2)
			{
				adjustedShortingSec += VarietyParam.instance.ADVClickBooster2Effect;
			}
			// The label truncates, so 2.5 displays as "-2sec" while the full 2.5 is applied.
			AppearFont( (int)adjustedShortingSec, Color.green, false );
			if(uiCtrl.currentLayer is UIADV_Default)
			{
				(uiCtrl.currentLayer as UIADV_Default).FlashGuage();
			}
			// Both the local countdown and the destination's extraElapsedSec grow by the same
			// amount.
			AddPastTime( adjustedShortingSec );
			_destData.extraElapsedSec += adjustedShortingSec;

			// タップ回数
			GameData.current.recordData.advTapNum++;

			// メダル / 連打ちドーラ
			GameData.current.medalData.CheckAchieve( MasterEnum.Medal.Medal_ADVTap10thou, ()=> {return GameData.current.recordData.advTapNum > 10000;} );

			// The light wind effect plays on the 3rd, 6th and every 10th tap. Update resets the
			// count when TPS falls below 0.5.
			_windEffectTapCounter++;
			if(_windEffectTapCounter == 3 || _windEffectTapCounter == 6 || _windEffectTapCounter % 10 == 0)
			{
				SingletoneMonoBehaviour<EffectManager>.instance.Play( MasterEnum.Effect.ADVWind1, false );
			}

			// SE
			SingletoneMonoBehaviour<AudioManager>.instance.PlaySE( MasterEnum.SoundEffect.ADVTap );
		}
		
		#endregion



		////////////////////////////////////////
		#region Time Sequence

		void SyncToProperTime()
		{
			// Example: takeTime 10 and 450 elapsed give _remainSeconds 150.
			int elapsedSec = (int)_destData.CalcElapsedSeconds();
			int takeSec = _destData.takeTime * 60;
			_remainSeconds = Mathf.Max( 0, takeSec - elapsedSec );
			Debug.LogFormat( "SyncToProperTime: {0}, {1}, {2}", elapsedSec, takeSec, _remainSeconds );

			UpdateTimeGuageUI();
			// Resetting the clock here stops the next Update from counting time that the sync
			// already covered.
			_lastUpdateTimeDate = GameClock.Now;
		}

		/// <summary>
		/// Each call drains at most one second from _timeBuffer, so a 3.2s delta ticks once and
		/// keeps 2.2 for later frames.
		/// </summary>
		void UpdateTime(float deltaTime)
		{
			_timeBuffer += deltaTime;
			
			if(_timeBuffer >= 1f)
			{
				_timeBuffer -= 1f;

				int addTime = 1;
				if( _destData.itemUseFastSpendner )
				{
					// The fast item adds to each tick. An effect of 2 removes 3 sec per real
					// second.
					addTime += VarietyParam.instance.ADVFastTimeSpendnerEffect;
				}

				AppearFont( addTime, Color.cyan, true );
				AddPastTime( addTime );
			}
		}

		void AddPastTime(float addTime)
		{
			_remainSeconds = Mathf.Max(0, _remainSeconds - addTime);
			// The ceiling makes 0.4 left count as 1, so the destination is complete only at
			// exactly zero.
			int currentRemainSeconds = Mathf.CeilToInt(_remainSeconds);
			int takeSec = _destData.takeTime * 60;
			bool completeDest = currentRemainSeconds == 0;

			// バルーン抽選
			if( !completeDest && !nowTimeAdvanceSequence )
			{
				// Example: 600 take and 450 left pass 150 elapsed seconds, which is minute 2.
				CheckBalloon( takeSec - currentRemainSeconds );
			}

			UpdateTimeGuageUI();
		}

		void UpdateTimeGuageUI()
		{
			// Only the default layer shows the time. On other layers the update is skipped.
			UIADV_Default defaultLayer = uiCtrl.currentLayer as UIADV_Default;
			if(defaultLayer != null)
			{
				defaultLayer.UpdateTimeUI( Mathf.CeilToInt(_remainSeconds) );
			}
		}

		#endregion




		////////////////////////////////////////
		#region Balloon

		void CheckBalloon(int elapasedSec)
		{
			System.TimeSpan ts = new System.TimeSpan();
		
			// 風船選択条件が無かったら何もしない
			if(_destData._balloons == null || _destData._balloons.Length == 0) return;
			
			// Integer division, so 119 sec is minute 1.
			int elapasedMinute = elapasedSec / 60;
			// Walks entries from the last one. When several are due at once, the highest index
			// spawns first.
			for(int index = _destData._balloons.Length-1; index >= 0; index--)
			{
				ADVData.Balloon balloonInfo = _destData._balloons[index];
				
				// すでに索敵済みの風船は無視する
				if(balloonInfo.broken) continue;
				// Entries skipped when the cap was full are not retried.
				if(balloonInfo.skip) continue;
				if(_balloonAppearStats[index]) continue;
				
				// 達成していない条件は無視
				if(elapasedMinute < balloonInfo.time) continue;

				// 同時出現数オーバー
				if(_balloonCount >= BalloonConcurrentlyNum)
				{
					// Permanent for this entry, unlike the time and network checks, which retry on
					// later ticks.
					balloonInfo.skip = true;
					continue;
				}
				// 風船の出現制限は5分
				else
				{
					// Uses the device's DateTime.Now in PlayerPrefs, not GameClock. The first due
					// balloon writes the key and spawns; after that, a balloon spawns only if at
					// least 5 minutes have passed since the stored time. Here the key is written
					// only when absent.
					if(!PlayerPrefs.HasKey("BombBalltime"))
					{
						PlayerPrefs.SetString("BombBalltime", System.DateTime.Now.ToString ());
					}
					else
					{
						System.DateTime dt = System.Convert.ToDateTime(PlayerPrefs.GetString("BombBalltime"));
						ts = System.DateTime.Now.Subtract(dt);
						if(ts.TotalMinutes < 5)
						{
							continue;
						}
					}
				}
				
				// While offline the entry is not marked, so it is tried again on a later tick.
				if(Application.internetReachability == NetworkReachability.NotReachable)
					continue;
				// 出現させる
				GameObject go = GameObject.Instantiate (pfBalloon,_balloonsRoot);
				ADVBalloonCtrl balloonCtrl = go.GetComponent<ADVBalloonCtrl>();
				Vector3 spawnPos;
				int spawnPosIndex;
				// May return index -1 and position zero when no spawn point is free.
				ChooseBalloonSpawnPos( out spawnPos, out spawnPosIndex );
				// The UI slot is read before _balloonCount increments, so the first balloon gets
				// slot 0.
				balloonCtrl.Initialize( index, balloonInfo.rare, spawnPos, spawnPosIndex, _balloonUIs[_balloonCount] );


				_balloonAppearStats[index] = true;
				_balloonCount++;

				// SE
				SingletoneMonoBehaviour<AudioManager>.instance.PlaySE( MasterEnum.SoundEffect.BalloonAppear );

				// 出現回数を記録する
				if(!balloonInfo.seenByPlayer)
				{
					// Each entry adds to the appearance records at most once.
					balloonInfo.seenByPlayer = true;
					if(balloonInfo.rare)
					{
						GameData.current.recordData.appearRareBalloonNum++;
					}
					else
					{
						GameData.current.recordData.appearBalloonNum++;
					}
				}
			}
		}

		void ChooseBalloonSpawnPos(out Vector3 outPos, out int outPosIndex)
		{
			outPos = Vector3.zero;
			outPosIndex = -1;

			// 出現位置が無い時
			if(_balloonSpawnPointsRoot.childCount == 0) return;

			// 最初はスロットが全部使われていない状態で初期化
			if(_balloonSpawnedStats == null)
			{
				// Sized to the spawn points that exist when the first balloon appears.
				_balloonSpawnedStats = new bool[ _balloonSpawnPointsRoot.childCount ];
			}

			// 使われていないスロットのリストを作る
			List< int > list = new List<int>();
			for(int i=0; i<_balloonSpawnedStats.Length; i++)
			{
				// 使われているスロットは無視
				if(_balloonSpawnedStats[i]) continue;

				list.Add(i);
			}

			// 空きスロットがない時
			if(list.Count == 0)
			{
				Debug.LogWarning("Balloon spawn position candicates is not anywhere.");
				return;
			}

			// 空きスロットからチョイス
			int slotIndex = Random.Range( 0, list.Count );
			slotIndex = list[ slotIndex ];

			// ステータスを使用中に変更
			_balloonSpawnedStats[ slotIndex ] = true;

			// 出力準備
			outPos = _balloonSpawnPointsRoot.GetChild(slotIndex).position;
			outPosIndex = slotIndex;
		}

		/// <summary>
		/// A rare balloon asks yes/no. Yes starts a video call and sets gaveMoney, while No leaves
		/// it false. A normal balloon pays its prize immediately. Either way, the balloon's bomb
		/// coroutine runs afterward.
		/// </summary>
		public IEnumerator CoBalloonBroken(ADVBalloonCtrl balloonCtrl)
		{
			ADVData.Balloon balloon = _destData._balloons[ balloonCtrl.balloonDataIndex ];

			bool gaveMoney = false;

			// レア
			if(balloon.rare)
			{
				// 確認
				yield return DialogWindow.CoOpenYesNo("是否观看广告获取金币");

				// YESならリワード付与
				if(DialogWindow.result == DialogWindow.Result.Yes)
				{
					BootScene.bootinstance.VideoShow("qiqiu");
					gaveMoney = true;
				}
			}
			// ノーマル
			else
			{
				GameData.current.AddMoney(balloon.prize, true );
				gaveMoney = true;
			}

			// Runs on this controller, so the bomb animation keeps going after this coroutine
			// ends.
			StartCoroutine( balloonCtrl.CoBomb( gaveMoney ) );
		}
		
		/// <summary>
		/// Frees the balloon's spawn slot for reuse and lowers the live count. The bounds check
		/// skips the -1 index used when no slot was free.
		/// </summary>
		public void DestroyBalloon(ADVBalloonCtrl balloonCtrl)
		{
			// 出現箇所スロットへ使用終了のステータスをセット
			if(balloonCtrl.spawnPosIndex >= 0 && balloonCtrl.spawnPosIndex < _balloonSpawnedStats.Length)
			{
				_balloonSpawnedStats[ balloonCtrl.spawnPosIndex ] = false;
			}

			// 破棄
			Destroy(balloonCtrl.gameObject);
			_balloonCount--;
		}

		#endregion




		////////////////////////////////////////
		#region TPS Class

		public class TPSMeasure
		{
			/// <summary>
			/// Static, so one switch controls the overlay of every instance.
			/// </summary>
			public static bool debugDisplay = false;

			/// <summary>
			/// Taps and time collected during one interval slot.
			/// </summary>
			struct Unit
			{
				public int _count;
				public float _time;

				public void Reset()
				{
					_count = 0;
					_time = 0f;
				}
			}
			
			/// <summary>
			/// Ring buffer. _head is the slot currently being filled.
			/// </summary>
			Unit[] _units;
			int _head;
			float _span;
			float _interval;

			GameObject _debugRoot;
			Text _debugText;
			Image _debugGuage;

			/// <summary>
			/// A missing debug root leaves the overlay fields null, and DebugDisplay then returns
			/// early.
			/// </summary>
			public TPSMeasure(Transform debugRoot)
			{
				if(debugRoot != null)
				{
					_debugText = debugRoot.Find("Panel/Text").GetComponent<Text>();
					_debugGuage = debugRoot.Find("Panel/Image/Image").GetComponent<Image>();
					_debugText.text = string.Empty;
					_debugGuage.fillMethod = Image.FillMethod.Horizontal;
					_debugGuage.fillAmount = 0f;
					_debugRoot = debugRoot.gameObject;
					_debugRoot.SetActive(false);
				}
			}

			// 公式は 標本 / (最大時間 ÷ 小分け時刻)
			// 例: 標本X秒 (60 ÷ 5 = 12)
			public void Initialize(float measureSpan, float measureInterval)
			{
				_head = 0;
				_span = measureSpan;
				_interval = measureInterval;
				// 3 / 0.25 gives 12 slots, while 2 / 0.3 = 6.67 rounds up to 7.
				_units = new Unit[ Mathf.CeilToInt( measureSpan / measureInterval ) ];
			}

			public void Tap()
			{
				// Counts the tap into the slot now being filled.
				_units[_head]._count++;
			}

			public void Update(float deltaTime)
			{
				// 経過させる
				_units[_head]._time += deltaTime;

				// オーバーしたら次のスロットへ移行させる
				// オーバー分はスキップされるが誤差として無視している
				if(_units[_head]._time >= _interval)
				{
					// The ring overwrites the oldest slot, so only about the last span seconds
					// count.
					_head = (_head + 1) % _units.Length;
					_units[_head].Reset();
				}
			}

			/// <summary>
			/// Only slots with time count. Example: 12 full slots of 0.25s cover 3s, and 15 taps
			/// give 5 TPS. Early on, the few filled slots set the window.
			/// </summary>
			public float CalcTPS()
			{
				int tapCount = 0;
				float totalTime = 0;
				
				for(int i=0; i<_units.Length; i++)
				{
					if(_units[i]._time > 0)
					{
						tapCount += _units[i]._count;
						totalTime += _units[i]._time;
					}
				}

				return tapCount / totalTime;
			}

			public void DebugDisplay(float tps, float tpsBaseLine)
			{
				if(!TPSMeasure.debugDisplay) return;
				if(_debugText == null) return;

				if(!_debugRoot.activeSelf)
				{
					_debugRoot.SetActive(true);
				}

				System.Text.StringBuilder sb = new System.Text.StringBuilder();
				sb.AppendFormat("MeasureSpan:{0}\nInterval:{1}\nTPS:{2}\nTPSBaseLine:{3}", _span, _interval, tps, tpsBaseLine);
				_debugText.text = sb.ToString();

				// Fill = tps / baseline × 0.1. At 5 TPS with baseline 5 that is 0.1, and the gauge
				// is full at 10× the baseline.
				_debugGuage.fillAmount = tps / tpsBaseLine * 0.1f;
			}
		}

		#endregion

		#region Variables

		/// <summary>
		/// Recomputed in OnStartScene before any tap can be handled.
		/// </summary>
		float _tapShortingSec = -1;

		/// <summary>
		/// Handle from EffectManager.Play, where 0 means no strong wind is playing.
		/// </summary>
		int _effHashWind2;	// 速い風

		/// <summary>
		/// Counts taps since the rate last fell below 0.5 TPS.
		/// </summary>
		int _windEffectTapCounter;	// 微風エフェクト用のタップ回数

		#endregion
	}
}
