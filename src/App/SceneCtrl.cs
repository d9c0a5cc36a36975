/*
 * Base class for one game scene's controller, driven by SceneSystem. Initialize runs once per
 * instance; each StartScene registers the back-key handler and a tap listener and marks the scene
 * Started; EndScene undoes both and marks it Ended. Taps are routed to the nearest registered
 * TouchRect unless GUI that is not in the pass-through list is hit. Character slots come from
 * child transforms named P1, P2 and so on, and the happen-event helpers place or remove characters
 * in those slots from GameData event state and master data.
 */
using Lean.Touch;
using System.Collections.Generic;
using UnityEngine;

namespace App
{
	public abstract class SceneCtrl : MonoBehaviour
	{
		public abstract SceneName sceneName { get; }
		/// <summary>
		/// Created with the controller and never replaced, so it is non-null from construction on;
		/// EndScene calls its OnDestroy, and OnFingerTap asks its current layer whether touch rects
		/// may be hit.
		/// </summary>
		private UICtrl			_uiCtrl		= new UICtrl();
		public UICtrl uiCtrl { get { return _uiCtrl; } }

		private bool _initialized;			// 初期化済みフラグ

		public enum SceneState
		{
			WaitStart,
			Started,
			Ended,
		}
		/// <summary>
		/// WaitStart is set by OnEnable, Started by StartScene and Ended by EndScene.
		/// </summary>
		private SceneState	_sceneState;
		protected SceneState sceneState { get { return _sceneState; } set { _sceneState = value; } }

		public enum SceneStartCause
		{
			FirstStart,
			SecondTimeOnwards,
			RestartByStorySystem,
		}

		/// <summary>
		/// シーン開始時のフェードインを中からキャンセルする（シーンのStart〜で中断しなければならないことがあったのでそのケース用に作りました)
		/// </summary>
		public bool				denyAutoStartSceneFadeIN { get; protected set; }

		/// <summary>
		/// True only until the first StartScene on this instance, so a controller kept alive
		/// between visits reports SecondTimeOnwards on later starts.
		/// </summary>
		private bool			_initialStart	= true;
		/// <summary>
		/// Candidates for tap hit-testing in OnFingerTap; while this list is empty, every tap is
		/// ignored.
		/// </summary>
		private List<TouchRect>	_touchRectList	= new List<TouchRect>();
		/// <summary>
		/// GameObjects that a tap may pass through; they are compared by identity with the exact
		/// objects the GUI raycast returns.
		/// </summary>
		private List<GameObject> _touchRectThroughUIList = new List<GameObject>();

		/// <summary>
		/// 1回目の開始かどうか
		/// </summary>
		protected bool	isFirstTimeSceneStart
		{
			// OnEnable resets the state to WaitStart, so this is true from each enable until the
			// following StartScene.
			get { return _sceneState == SceneState.WaitStart; }
		}

		#region Unity interface

		protected virtual void Awake() { }

		protected virtual void OnDestroy()
		{
		}

		#endregion

		/// <summary>
		/// 実行準備
		/// </summary>
		public void Initialize()
		{
			// Makes OnSystemReady run at most once, even though SceneSystem calls Initialize on
			// every visit to a cached scene.
			if (_initialized)
			{
				return;
			}
			
			_initialized = true;
			OnSystemReady();
		}
		protected virtual void OnSystemReady() {}

		private void OnEnable()
		{
			// Set before StartScene so each activation begins in WaitStart.
			_sceneState = SceneState.WaitStart;
		}

		/// <summary>
		/// シーン開始
		/// </summary>
		public void StartScene()
		{
			denyAutoStartSceneFadeIN = false;

			// 標準Back処理の登録をするのだ
			BackKeyObserver.AddHandler( OnPushBackKey, BackKeyObserver.Priority.SceneUI );
			// The cause is worked out before _initialStart is cleared, so only the first call on
			// this instance sees FirstStart.
			OnStartScene(_initialStart ? SceneStartCause.FirstStart : SceneStartCause.SecondTimeOnwards);
			_initialStart = false;
			_sceneState = SceneState.Started;

			// Paired with the removal in EndScene, so StartScene and EndScene have to alternate to
			// keep a single subscription.
			Lean.Touch.LeanTouch.OnFingerTap += OnFingerTap;

			GameData.current.eventData.UpdateHappeningEventMenuExlamation();
		}

		/// <summary>
		/// シーン終了
		/// </summary>
		public void EndScene()
		{
			// The ticker is absent if StartTick never ran or the ticker object is already gone; in
			// that case no ID is removed.
			if( SingletoneMonoBehaviour<AppTicker>.instance != null )
			{
				SingletoneMonoBehaviour<AppTicker>.instance.Remove( _tickerID );
			}

			LeanTouch.OnFingerTap -= OnFingerTap;

			// OnEndScene runs before the UI controller is torn down, so subclasses can still reach
			// their UI there.
			OnEndScene();
			uiCtrl.OnDestroy();
			_sceneState = SceneState.Ended;

			BackKeyObserver.RemoveHandler(OnPushBackKey);
		}

		public virtual void OnStartScene(SceneStartCause startCause)
		{}

		public virtual void OnEndScene()
		{}

		private bool OnPushBackKey()
		{
			// This always returns true, so the back key is consumed at SceneUI priority: the UI
			// handles it first, and otherwise the quit dialog is shown.
			if( _uiCtrl != null && _uiCtrl.OnPushBackKey())
			{
				return true;
			}
			Utility.ShowAppQuitDialog();
			return true;
		}

		int _tickerID;
		public void StartTick()
		{
			// SceneSystem calls this last, after the fade-in, so OnAfterSceneStartTick starts
			// ticking only once the scene is visible.
			_tickerID = SingletoneMonoBehaviour<AppTicker>.instance.Add( AfterSceneStartTick );
		}

		void AfterSceneStartTick()
		{
			OnAfterSceneStartTick();
		}

		protected virtual void OnAfterSceneStartTick(){}

		/// <summary>
		/// 吹き出し（ハッピング）イベントキャラセットアップ
		/// 各シーンのStartから実行してください
		/// キャラ不在位置イベント：ここでセット
		/// キャラ表示中イベント：キャラをタップした時にセット
		/// </summary>
		protected void SetupHappenEventChara()
		{
			// Happen-event characters are placed only in these three scenes; in any other scene
			// the method returns without touching the slots.
			switch (sceneName)
			{
			case SceneName.Garden:
			case SceneName.World:
			case SceneName.Areana:
				break;
			default:
				return;
			}

			EventData eventData = GameData.current.eventData;

			List<EventData.DailyBattleEvent> dbeList = eventData.dailyBattleEventList;
			// Daily counters are reset before they are read, so the canBattle check below uses
			// today's battleCount.
			for (int i = 0; i < dbeList.Count; ++i)
			{
				EventData.DailyBattleEvent dbe = dbeList[i];
				dbe.CheckDayilyReset();
			}

			for (int i = 0; i < eventData.happenEventList.Count; ++i)
			{
				EventData.HappenEvent happenEvent = eventData.happenEventList[i];
				// Skips consumed events, events meant for another scene and master positions of
				// zero or less, in the same way RemoveHappenEventChara does.
				if( happenEvent.consume )
				{
					continue;
				}
				
				App.MasterData.Event mstEvent = App.MasterData.Event.Select( happenEvent.id );
				if( mstEvent.sceneName != sceneName )
				{
					continue;
				}

				if (mstEvent.position <= 0)
				{// キャラ位置が不正
					continue;
				}

				bool canBattle = true;
				// Only daily-battle events can turn canBattle off; for example, with a limit of 3
				// and a battleCount of 3 it is false. With no daily record it stays true.
				if (mstEvent.kind == App.MasterEnum.EventKind.EventKind_Daily_Battle)
				{
					EventData.DailyBattleEvent dbe = eventData.GetDailyBattleEvent(mstEvent.id);
					if (dbe != null)
					{// 挑戦可能か
						canBattle = dbe.battleCount < VarietyParam.instance.DailyBattleCountLimit;
					}
				}

				// Master positions count from 1 and slots count from 0, so master position 1 maps
				// to slot 0, which is the child P1.
				int position = mstEvent.position - 1;
				// position, mstEvent and happenEvent are declared inside the loop body, so each
				// tap callback captures its own event's values.
				SetupChara(
					position,
					new CharaSetupInfo(
						CharaType.SizeM,
						mstEvent.person,
						string.Empty,
						App.SpriteAnim.AnimationName.Garden_Idle,
						true,
						canBattle,
						()=>{ OnTouchEventChara(position, mstEvent, happenEvent); },
						false
					)
				);
			}
		}

		/// <summary>
		/// ハッピングイベントキャラ削除
		/// </summary>
		public void RemoveHappenEventChara(App.MasterEnum.Event excludeEvent = App.MasterEnum.Event.None)
		{
			switch (sceneName)
			{
			case SceneName.Garden:
			case SceneName.World:
			case SceneName.Areana:
				break;
			default:
				return;
			}

			for (int i = 0; i < GameData.current.eventData.happenEventList.Count; ++i)
			{
				EventData.HappenEvent happenEvent = GameData.current.eventData.happenEventList[i];
				if( happenEvent.consume )
				{
					continue;
				}
				// The excluded event keeps its character while all other matching characters are
				// removed.
				if( happenEvent.id == excludeEvent )
				{//引数指定のイベントは除外（再生直前の時点だとターゲットになるイベントが出てきちゃう問題の対策）
					continue;
				}
				App.MasterData.Event mstEvent = App.MasterData.Event.Select( happenEvent.id );
				if( mstEvent.sceneName != sceneName )
				{
					continue;
				}
				if (mstEvent.position <= 0)
				{// キャラ位置が不正
					continue;
				}

				int position = mstEvent.position - 1;
				RemoveChara(position);
			}
		}

		/// <summary>
		/// キャラタップ時の処理処理
		/// </summary>
		/// <param name="position"></param>
		/// <param name="mstEvent"></param>
		/// <param name="happenEvent"></param>
		private void OnTouchEventChara(int position, App.MasterData.Event mstEvent, EventData.HappenEvent happenEvent)
		{
			Debug.Log(mstEvent.id.ToString());
			EventData.OpenEvent openData = GameData.current.eventData.GetOpenData(mstEvent.id);
			// An event that has happened but has no open record only logs an error, and no story
			// starts.
			if (openData == null)
			{
				Debug.LogError("Event not opened despite happened: " + happenEvent);
				return;
			}
			EventUtility.BeginEventStory(position, openData.id, openData.nextEpisode, happenEvent);
		}

		/// <summary>
		/// タッチ領域へタップをすり抜けさせるUI
		/// </summary>
		public void AddTouchRectThroughUI(GameObject uiGo)
		{
			// Duplicates are allowed by List.Add, and Remove takes out one occurrence per call.
			_touchRectThroughUIList.Add(uiGo);
		}
		public void RemoveTouchRectThroughUI(GameObject uiGo)
		{
			_touchRectThroughUIList.Remove(uiGo);
		}

		public void AddTouchRect(TouchRect touchRect)
		{
			_touchRectList.Add(touchRect);
		}
		public void RemoveTouchRect(TouchRect touchRect)
		{
			_touchRectList.Remove(touchRect);
		}


		private void OnFingerTap(LeanFinger finger)
		{
			// Taps are dropped while the shared event system is disabled or a story episode is
			// playing.
			if (!SingletoneMonoBehaviour<SystemObject>.instance.eventSystem.enabled)
			{
				return;
			}

			// 物語システム再生中なら何もしない
			if (SingletoneMonoBehaviour<StorySystem>.instance != null
				&& SingletoneMonoBehaviour<StorySystem>.instance.isPlayingEpisode)
			{
				return;
			}

			if (_touchRectList.Count == 0)
			{
				return;
			}

			// The current UI layer can block touch rects; with no layer, taps pass.
			if (uiCtrl.currentLayer != null && !uiCtrl.currentLayer.IsEnableTouchRect())
			{
				return;
			}

			// LeanFingerがGUIをタップしているか？
			List<UnityEngine.EventSystems.RaycastResult> resultList = LeanTouch.RaycastGui(finger.ScreenPosition, SingletoneMonoBehaviour<SystemObject>.instance.uiLayerMask);
			// If the tap hits any GUI, it goes on only when the pass-through list is non-empty and
			// every hit object is in it; a single other hit stops it.
			if (resultList.Count > 0)
			{
				if (_touchRectThroughUIList.Count > 0)
				{
					// すべてのタップがすり抜けUIならすり抜ける
					for (int i = 0; i < resultList.Count; ++i)
					{
						if (!_touchRectThroughUIList.Contains(resultList[i].gameObject))
						{
							return;
						}
					}
				}
				else
				{
					return;
				}
			}

			Vector3 worldPos	= Camera.main.ScreenToWorldPoint(finger.ScreenPosition);
			float minSqrDistance	= float.MaxValue;
			TouchRect targetTouchRect = null;

			// The smallest non-negative squared distance wins, and a tie keeps the earlier rect.
			// For example, distances -1, 4 and 2.25 select the third rect.
			for (int i = 0; i < _touchRectList.Count; ++i)
			{
				TouchRect touchRect = _touchRectList[i];
				float distance = touchRect.CalcSqrDistance(worldPos);
				if (distance < 0f)
				{// タッチ領域外
					continue;
				}
				if (distance >= minSqrDistance)
				{// 前回のタッチ領域よりも遠くのタッチ領域
					continue;
				}

				minSqrDistance	= distance;
				targetTouchRect	= touchRect;
			}

			if (targetTouchRect == null)
			{// 選びなし
				return;
			}

			targetTouchRect.OnTouch();
		}

		#region Chara management
		private CharaSetup.Instance[] _charaInstances;
		private Transform[] _charaLocationTransforms;
		public void InitializeCharaStandPoints(Transform parent)
		{
			// Slots are filled by name, not by child order: with 3 children it looks up P1, P2 and
			// P3, and a missing name leaves that slot null.
			int count = parent.childCount;
			_charaLocationTransforms = new Transform[count];
			for (int i = 0; i < _charaLocationTransforms.Length; ++i)
			{
				string childName = "P" + (i + 1);
				_charaLocationTransforms[i] = parent.Find(childName);
			}
			_charaInstances = new CharaSetup.Instance[count];
		}

		/// <summary>
		/// キャラクターのGameObject取得
		/// </summary>
		public GameObject GetCharaGameObject(int position)
		{
			// These accessors have no guard, so InitializeCharaStandPoints must have run and
			// position must lie in 0..childCount-1, or an exception is thrown.
			return _charaInstances[position].go;
		}

		/// <summary>
		/// キャラクターのコンポーネント SimpleBreederCtrl 取得
		/// </summary>
		public SimpleBreederCtrl GetCharaBreederCtrl(int position)
		{
			return _charaInstances[position].breederCtrl;
		}

		/// <summary>
		/// 指定のキャラクターがセットアップされた座席番号を取得する
		/// </summary>
		/// <param name="person"></param>
		/// <returns></returns>
		public int FindCharaPosition(App.MasterEnum.Person person)
		{
			// Returns the first active slot holding that person, or -1.
			for (int i = 0; i < _charaInstances.Length; ++i)
			{
				if (_charaInstances[i].person != person)
				{
					continue;
				}
				if (!_charaInstances[i].IsActive())
				{
					continue;
				}
				return i;
			}
			return -1;
		}

		public void SetupChara(int position, CharaSetupInfo setup)
		{
			CharaSetup.Instance charaInst = _charaInstances[position];

			// The stored slot is reassigned only when Setup returns true.
			if( !CharaSetup.Setup( ref setup, _charaLocationTransforms[position], ref charaInst ) )
			{
				return;
			}

			_charaInstances[position] = charaInst;
		}

		public void ChangeCharaSprite(int position, string spaName, App.SpriteAnim.AnimationName animName)
		{
			if ( _charaInstances[position].spriteCtrl != null )
			{
				CharaSetup.SetCharaSPA( _charaInstances[position].spriteCtrl, spaName, animName );
			}
		}

		public void ChangeCharaAnim(int position, App.SpriteAnim.AnimationName animName)
		{
			if ( _charaInstances[position].spriteCtrl != null )
			{
				_charaInstances[position].spriteCtrl.Play(animName, 1f);
			}
		}

		public void RemoveAllChara()
		{
			// Guards against use before InitializeCharaStandPoints; RemoveChara, GetCharaPerson,
			// GetCharaType and SetCharaExclamation check the same field.
			if( _charaLocationTransforms == null )
			{
				return;
			}
			
			for (int i = 0; i < _charaLocationTransforms.Length; ++i)
			{
				RemoveChara(i);
			}
		}

		public void RemoveChara(int position)
		{
			if (_charaLocationTransforms == null)
			{
				return;
			}

			CharaSetup.Remove( ref _charaInstances[position] );
		}

		public App.MasterEnum.Person GetCharaPerson(int position)
		{
			if (_charaLocationTransforms == null)
			{
				return App.MasterEnum.Person.None;
			}

			// A slot counts only while its GameObject exists and is activeSelf; otherwise None is
			// returned.
			if (_charaInstances[position].go != null && _charaInstances[position].go.activeSelf)
			{
				return _charaInstances[position].person;
			}
			return App.MasterEnum.Person.None;
		}

		public CharaType GetCharaType(int position)
		{
			if (_charaLocationTransforms == null)
			{
				return CharaType.None;
			}

			if (_charaInstances[position].go != null && _charaInstances[position].go.activeSelf)
			{
				return _charaInstances[position].type;
			}
			return CharaType.None;
		}

		public void SetCharaExclamation(int position, bool active)
		{
			if (_charaLocationTransforms == null)
			{
				return;
			}
			// Unity's object-to-bool conversion is false for both null and destroyed objects.
			if (_charaInstances[position].exclamation)
			{
				_charaInstances[position].exclamation.SetActive(active);
			}
		}

		/// <summary>
		/// エクスクラメーションの表示を全て消す
		/// </summary>
		public void HideAllCharaExclamation()
		{
			if( _charaLocationTransforms == null )
			{
				return;
			}
			for( int i = 0; i < _charaInstances.Length; ++ i )
			{
				if( _charaInstances[i].go == null )
				{
					continue;
				}
				
				SpriteRenderer	renderer = _charaInstances[i].exclamRenderer;
				if( renderer == null )
				{
					continue;
				}
				
				// Only the renderer is toggled, so this is independent of the exclamation
				// GameObject's active state set by SetCharaExclamation.
				renderer.enabled = false;
			}
		}

		/// <summary>
		/// エクスクラメーションの表示を全て復活
		/// </summary>
		public void UnhideAllCharaExclamation()
		{
			if( _charaLocationTransforms == null )
			{
				return;
			}
			for( int i = 0; i < _charaInstances.Length; ++ i )
			{
				if( _charaInstances[i].go == null )
				{
					continue;
				}

				SpriteRenderer renderer = _charaInstances[i].exclamRenderer;
				if( renderer == null )
				{
					continue;
				}
				
				renderer.enabled = true;
			}
		}

		[System.Diagnostics.Conditional("UNITY_ASSERTIONS")]
		private void AssertCharaVariables(int position)
		{
		}
		#endregion
	}
}
