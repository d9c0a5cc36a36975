/*
 * Runs one battle scene between a left and a right dragon, each with an optional breeder, using
 * settings that the calling scene writes into the static startParam. OnStartScene wires scene
 * objects, seeds BattleRandom, counts the rounds and sets up both sides, then CoSetup preloads
 * enemy sprites and effects and starts CoSequenceUpdate on the private CoroutineScheduler. Update
 * turns real frame time into fixed 16 ms ticks; each Tick advances the scheduler coroutines, then
 * the breeders and dragons, and finally CheckBattleEnd, which moves the sequence from InCombat to
 * FinishEffect. CoSequenceUpdate steps through Initial, RoundStart, InCombat (with optional
 * Revive), FinishEffect, OutLooser, then RoundBreak or Ending. Ending hands the result to the next
 * scene's start parameters, and OnEndScene frees resources and clears startParam.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

using App.MasterData;
using App.MasterEnum;
using App.Pause;

namespace App.Battle
{
	public class BattleCtrl : SceneCtrl
	{
		/// <summary>
		/// Battle settings that the calling scene fills in on the static startParam before it
		/// changes to this scene. OnEndScene clears them, so every battle has to fill them in
		/// again.
		/// </summary>
		public class StartParam
		{
			public string					_playerCharaID;
			public string					_enemyCharaID;
			public Inventory.Rod			_playerRod;
			public Inventory.Rod			_enemyRod;
			public MasterEnum.Accessory[]				_playerAcces;	// Head, Body, Side
			public MasterEnum.Accessory[]				_enemyAcces;	// Head, Body, Side
			public DragonData				_playerDraonData;
			/// <summary>
			/// Holds one enemy dragon per round, in order, with AppConst.RoundMaxNum slots.
			/// OnStartScene stops counting rounds at the first null, so the entries must be
			/// contiguous from index 0.
			/// </summary>
			public DragonData[]				_enemyDragonDataArray;
			public Result.MatchMasterWrapper	_mstWrapper;
			public bool						_autoBattle;
			/// <summary>
			/// A value of 0 tells OnStartScene to take a seed from the clock instead.
			/// </summary>
			public int						_randomSeed;
			public BattleSceneCaller		_sceneCaller;
			/// <summary>
			/// Cast to int and used directly as an index into _dragonCtrls, so Left and Right have
			/// to match IndexLeft (0) and IndexRight (1).
			/// </summary>
			public Side						_localPlayerSide;	// 操作するプレイヤー
			public bool						_battleRandomLog;
			public bool						_cave;
			public ADVResult				_caveADVResult;	// 洞窟用に参照する
			public bool						_enemyManualOpe;	// 相手をプレイヤー操作にする

			public StartParam()
			{
				// Calls Clear so that a new instance and a cleared one start from the same
				// defaults.
				Clear();
			}

			/// <summary>
			/// Clear allocates fresh accessory and enemy arrays rather than zeroing the old ones.
			/// The defaults are the arena caller, the left side, seed 0 and no cave.
			/// </summary>
			public void Clear()
			{
				_playerCharaID			= null;
				_enemyCharaID			= null;
				_playerRod				= null;
				_enemyRod				= null;
				_playerAcces			= new MasterEnum.Accessory[3];
				_enemyAcces				= new MasterEnum.Accessory[3];
				_playerDraonData		= null;
				_enemyDragonDataArray	= new DragonData[AppConst.RoundMaxNum];
				_mstWrapper				= null;
				_autoBattle				= false;
				_randomSeed				= 0;
				_sceneCaller			= BattleSceneCaller.Areana;
				_localPlayerSide		= Side.Left;
				_battleRandomLog		= false;
				_cave					= false;
				_caveADVResult			= null;
				_enemyManualOpe			= false;
			}

			/// <summary>
			/// Fills only the player side from the current save data. Enemy fields, the seed and
			/// the caller are left as they were.
			/// </summary>
			public void SetPlayerByGameData()
			{
				BreederData breederData = GameData.current.breederData;

				_playerCharaID			= AppPath.ShortFilename_PlayerCharaSPA(breederData.sex);
				_playerDraonData		= GameData.current.currentDragon;
				_playerRod				= breederData.equipRod;
				_autoBattle				= GameData.current.autoBattle;

				// Any sex other than Male takes the girl accessory set.
				_playerAcces			= (breederData.sex == Sex.Male) ? (breederData.boyEquipAcces) : (breederData.girlEquipAcces);
			}

			/// <summary>
			/// Writes into the existing three slots in the order head, body, side.
			/// </summary>
			public void SetPlayerAcce(MasterEnum.Accessory head, MasterEnum.Accessory body, MasterEnum.Accessory side)
            {
				_playerAcces[0]			= head;
				_playerAcces[1]			= body;
				_playerAcces[2]			= side;
			}

			public void SetEnemyAcce(MasterEnum.Accessory head, MasterEnum.Accessory body, MasterEnum.Accessory side)
            {
				_enemyAcces[0]			= head;
				_enemyAcces[1]			= body;
				_enemyAcces[2] = side;
			}
		}
		/// <summary>
		/// Shared between scenes. The caller writes it and this scene reads it until OnEndScene
		/// clears it.
		/// </summary>
		public static StartParam			startParam = new StartParam();
		/// <summary>
		/// When set, OnStartScene forces cave mode and removes the enemy rod, which hides the enemy
		/// breeder.
		/// </summary>
		public static bool					alwaysInCave = false;

		/// <summary>
		/// One countdown for the whole battle, shown as whole seconds in the first Text found under
		/// the given root.
		/// </summary>
		public class RoundTime
		{
			private float _time;
			private UnityEngine.UI.Text _text;

			public RoundTime(Transform rootTrans)
            {
				_text = rootTrans.GetComponentInChildren<UnityEngine.UI.Text>();
			}

			public float time { get { return _time; } }

			/// <summary>
			/// The budget is the per-round limit times the number of rounds. For example, a 60 s
			/// limit over 3 rounds gives 180 s. OnStartScene calls this once with the round count
			/// and RoundStart never calls it, so time left over carries into later rounds.
			/// </summary>
			public void Reset(int roundNum)
            {
				_time = VarietyParam.instance.RoundTimeLimit * roundNum;
				UpdateText();
			}

			/// <summary>
			/// The debug TimeUnlimit flag freezes the clock by zeroing the step. Clamping at 0 lets
			/// CheckBattleEnd's time &lt;= 0 test fire exactly once the budget is spent.
			/// </summary>
			public void Update(float deltaTime)
            {
				if(DebugMenu.instance.TimeUnlimit)
                {
					deltaTime = 0f;
				}

				_time -= deltaTime;
				if(_time < 0f)
                {
					_time = 0f;
				}

				UpdateText();
			}

			/// <summary>
			/// Negative input is clamped to 0, which counts as time up on the next combat check.
			/// </summary>
			public void ForceSetTime(float time)
            {
				_time = Mathf.Max(0f, time);
				UpdateText();
            }

			private void UpdateText()
            {
				// The display floors the time, so 12.9 s shows "12", and "0" appears while up to
				// one second still remains before time-up.
				_text.text = Mathf.FloorToInt(_time).ToString();
			}
		}

		/// <summary>
		/// There are two teams. IndexLeft and IndexRight are the slots in _dragonCtrls and
		/// _breederCtrls.
		/// </summary>
		private const int					TeamMaxNum = 2;
		public const int					IndexLeft = 0;
		public const int					IndexRight = 1;

		/// <summary>
		/// A battle outcome seen from the left side, or from the local side in PvP, as decided in
		/// CheckBattleEnd.
		/// </summary>
		private enum CombatResult
		{
			Win,
			Lose,
			Draw,
		}

		private enum RoundFinishCause
        {
			None,
			Defeat,		// 撃破によって終了
			Retire,		// プレイヤー時のみ有効
			Timeup,
		}

		/// <summary>
		/// The fixed scaled step of the current Tick, always 0.016.
		/// </summary>
		private float						_deltaTime;
		private BattleSequence				_sequence;
		/// <summary>
		/// _round is the zero-based current round. _roundOfFinal is the index of the last round,
		/// which is the round count minus one.
		/// </summary>
		private int							_round;
		private int							_roundOfFinal;
		/// <summary>
		/// Set by CheckBattleEnd for the finished round. Both are -1 after a time-up draw.
		/// </summary>
		private int							_roundWinnerIndex;
		private int							_roundLooserIndex;
		/// <summary>
		/// While true, CheckBattleEnd does not advance the round timer, so time-up cannot happen.
		/// </summary>
		public bool							TimeProgressStopped;
		/// <summary>
		/// A bit set of pause reasons. The pause property is true while any bit is set.
		/// </summary>
		private PauseFlag					_pauseFlag;

		private SpriteRenderer				_fullScreenImage;
		private Text						_uiRoundInfoText;
		private GameObject					_specialWindowRoot;
		private Text						_uiSpecialWindowText;
		private float						_groundYPos;
		/// <summary>
		/// An index into VarietyParam.BattleGameSpeedArray. Index 0 also hides the speed label.
		/// </summary>
		private int							_selectedGameSpeed;
		/// <summary>
		/// Coroutines on this scheduler only advance when Tick runs, so their waits follow fixed
		/// steps and the game speed rather than Unity frames.
		/// </summary>
		private CoroutineScheduler			_coroutineScheduler = new CoroutineScheduler();
		private DragonCtrl[]				_dragonCtrls = new DragonCtrl[TeamMaxNum];
		private BreederCtrl[]				_breederCtrls = new BreederCtrl[TeamMaxNum];
		/// <summary>
		/// Effect paths that CoSetup instantiated ahead of time. Cleanup destroys them by path.
		/// </summary>
		private List<string>				_instancedEffectPathes = new List<string>();
		private Side						_reviveSide;
		private float						_reviveHealRate;
		private Text						_uiSpeedButtonLabelX;
		private Text						_uiSpeedButtonLabelV;
		private CombatResult				_result;
		private RoundFinishCause			_roundFinishCause;
		/// <summary>
		/// A negative value turns off the automatic speed changes in UpdateRandomGameSpeed.
		/// </summary>
		private float						_randomGameSpeedTimer = -1;
		private float						_cameraInitialOrthographicSize;
		private HasShadowModel				_refereeModel;
		private RoundTime					_roundTime;
		private GameObject					_bg1Root;
		private GameObject					_bg2Root;
		private ButtonProxy					_pauseButton;
		private ButtonProxy					_speedButton;
		private Transform					_battleDebugUIRoot;
		private bool						_debugUIVisibility;
		/// <summary>
		/// Milliseconds of frame time not yet used up by 16 ms ticks.
		/// </summary>
		private int							_updateTime;

		public override SceneName			sceneName					{ get { return SceneName.Battle; } }
		/// <summary>
		/// Resolves through SceneSystem, so the static coroutineScheduler getter below also only
		/// works while this scene is current.
		/// </summary>
		public static BattleCtrl			instance					{ get { return SceneSystem.GetCurrent<BattleCtrl>(); } }
		public float						deltaTime					{ get { return _deltaTime; } }
		public PauseFlag					pauseFlag					{ get { return _pauseFlag; } }
		public bool							pause						{ get { return _pauseFlag != PauseFlag.None; } }
		private float						groundYPos					{ get { return _groundYPos; } }
		public float						cameraInitialOrthographicSize{ get { return _cameraInitialOrthographicSize; } }
		public bool							inCombat					{ get { return _sequence == BattleSequence.InCombat; } }
		public bool							inReviveSequence			{ get { return _sequence == BattleSequence.Revive; } }
		public static CoroutineScheduler	coroutineScheduler			{ get { return instance._coroutineScheduler; } }
		public RoundTime					roundTime					{ get { return _roundTime; } }
		/// <summary>
		/// Reset to 0 at each battle start in OnStartScene.
		/// </summary>
		public static int					LastMaxGaveDamage			{ get; set; }

		/// <summary>
		/// The setter also shows or hides the "Debug" child, if the scene has one.
		/// </summary>
		public bool							debugUIVisibility
        {
            get { return _debugUIVisibility; }
            set
            {
				_debugUIVisibility = value;
				if(_battleDebugUIRoot)
                {
					_battleDebugUIRoot.gameObject.SetActive(value);
				}
            }
        }


		/// <summary>
		/// Counts the timer down while it is non-negative. When it expires, the speed steps to the
		/// next setting and the timer is armed again for 15 to 30 s.
		/// </summary>
		private void UpdateRandomGameSpeed(float deltaTime)
        {
			if(_randomGameSpeedTimer < 0f)
            {
				return;
            }

			_randomGameSpeedTimer -= deltaTime;

			if(_randomGameSpeedTimer > 0f)
            {
				return;
			}

			OnClickGameSpeedButton();			// 速度を変える
			ResetRandomGameSpeedTimer();
		}

		private void ResetRandomGameSpeedTimer()
        {
			// Draws from UnityEngine.Random, not BattleRandom, so it does not consume the seeded
			// battle stream.
			_randomGameSpeedTimer = UnityEngine.Random.Range(15f, 30f);
		}

		/// <summary>
		/// There is no bounds check; pass IndexLeft or IndexRight.
		/// </summary>
		public DragonCtrl GetDragonCtrl(int index)
		{
			return _dragonCtrls[index];
		}

		/// <summary>
		/// Returns null for a side whose rod was null at scene start.
		/// </summary>
		public BreederCtrl GetBreederCtrl(int index)
        {
			return _breederCtrls[index];
        }

		/// <summary>
		/// Caches UI and scene objects by fixed hierarchy paths, so a renamed child makes the
		/// matching lookup throw. It then applies the current speed index, which starts at 0, to
		/// Time.timeScale.
		/// </summary>
		protected override void Awake()
		{
			base.Awake();

			_battleDebugUIRoot = transform.Find("Debug");
			_debugUIVisibility = false;
			// Assigns through the property so that the setter also hides the Debug root.
			debugUIVisibility = _debugUIVisibility;

			_roundTime				= new RoundTime(transform.Find("UIRoot/Canvas/Time"));
			_pauseButton			= new ButtonProxy(transform.Find("UIRoot/Canvas/BackSprite/Button_Pause"), OnClickPauseButton);
			Transform speedButton = transform.Find("UIRoot/Canvas/BackSprite/Button_Speed");
			_speedButton			= new ButtonProxy(speedButton, OnClickGameSpeedButton);
			_uiSpeedButtonLabelX	= speedButton.Find("Text_x").GetComponent<Text>();
			_uiSpeedButtonLabelV	= speedButton.Find("Text_v").GetComponent<Text>();
			_uiRoundInfoText		= transform.Find("UIRoot/Canvas/RoundInfo").GetComponentInChildren<Text>();

			_specialWindowRoot		= transform.Find("UIRoot/Canvas/SpecialWindow").gameObject;
			_uiSpecialWindowText	= _specialWindowRoot.GetComponentInChildren<Text>(true);
			_groundYPos				= transform.Find("SpriteRoot/GroundPoint").position.y;

			_bg1Root				= transform.Find("SpriteRoot/BG1").gameObject;
			_bg2Root				= transform.Find("SpriteRoot/BG2").gameObject;

			SetSpecialWindowVisibility(false);
			// Sets the time scale before the label update, because the label reads Time.timeScale.
			UpdateTimeScaleByGameSpeed();
			UpdateBattleSpeedButtonLabel();
		}

		/// <summary>
		/// Kills any running tween on the image first so that an earlier fade cannot fight the new
		/// one. The image stays enabled after the fade ends, even at alpha 0.
		/// </summary>
		public void TweenFullScreenImage(Color color, float startAlpha, float endAlpha, float duration)
		{
			DOTween.Kill(_fullScreenImage);
			_fullScreenImage.enabled = true;
			color.a = startAlpha;
			_fullScreenImage.color = color;
			_fullScreenImage.DOFade(endAlpha, duration);
		}

		/// <summary>
		/// The alpha of color is the peak. For example, alpha 0.8 with duration 0.3 fades 0 to 0.8
		/// in 0.05 s, then 0.8 to 0 over 0.3 s.
		/// </summary>
		public void FlashFullScreenImage(Color color, float duration)
		{
			float startAlpha = color.a;
			DOTween.Kill(_fullScreenImage);
			_fullScreenImage.enabled = true;
			color.a = 0f;
			_fullScreenImage.color = color;

			Sequence seq = DOTween.Sequence();
			seq.Append(_fullScreenImage.DOFade(startAlpha, 0.05f));
			seq.Append(_fullScreenImage.DOFade(0f, duration));
		}

		/// <summary>
		/// Passing null text keeps the text already shown.
		/// </summary>
		public void SetSpecialWindowVisibility(bool visible, string text = null)
		{
			_specialWindowRoot.SetActive(visible);
			if (text != null)
			{
				_uiSpecialWindowText.text = text;
			}
		}

		/// <summary>
		/// Switches CoSequenceUpdate into its Revive case. CheckBattleEnd ignores everything until
		/// that case sets InCombat again, and the side is later cast to a dragon index.
		/// </summary>
		public void StartReviveSequence(Side reviveSide, float reviveHealRate)
        {
			Debug.LogFormat("StartReviveSequence reviveSide:{0}", reviveSide);
			_sequence			= BattleSequence.Revive;
			_reviveSide			= reviveSide;
			_reviveHealRate		= reviveHealRate;
        }

		/// <summary>
		/// For example, (true, 2) gives "BattleDragonID_pl2" and (false, 0) gives
		/// "BattleDragonID_en0".
		/// </summary>
		public static string MakeDragonIDPrefKey(bool isPlayer, int index)
		{
			return string.Format(isPlayer ? "BattleDragonID_pl{0}" : "BattleDragonID_en{0}", index);
		}


		/// <summary>
		/// Setup order matters: cave override, random seed, camera reference, dragon and breeder
		/// wiring, referee and background, round count and timer, operators, dragon initialisation,
		/// speed, records. CoSetup starts last, after everything it reads is in place.
		/// </summary>
		public override void OnStartScene(SceneStartCause startCause)
		{
			if(alwaysInCave)
            {
				startParam._cave = true;
				startParam._enemyRod = null;
			}

			AudioManager.instance.PlayBGM(MasterEnum.BGM.None);

			// The clock ticks are narrowed to int, and the seed is written back into startParam so
			// that the log and any later read see the value actually used.
			if (startParam._randomSeed == 0)
			{
				startParam._randomSeed = (int)DateTime.Now.Ticks;
			}
			BattleRandom.Initialize(startParam._randomSeed, 0, startParam._battleRandomLog);
			Debug.Log("BattleRandom seed: " + startParam._randomSeed);

			// Records the camera position and orthographic size at scene start as reference
			// values.
			AppCamera.instance.SetBasePosition(AppCamera.instance.transform.position);
			_cameraInitialOrthographicSize = AppCamera.cam.orthographicSize;

			Transform autoBattleStat = transform.Find("UIRoot/Canvas/AutoBattleStat");
			autoBattleStat.gameObject.SetActive(startParam._autoBattle);

			_fullScreenImage					= transform.Find("SpriteRoot/Effect/FullScreenImage").GetComponent<SpriteRenderer>();
			_fullScreenImage.enabled			= false;

			Transform trsDragon1				= transform.Find("SpriteRoot/Dragon/PlayerDragon");
			_dragonCtrls[IndexLeft]				= trsDragon1.gameObject.GetComponent<DragonCtrl>();

			Transform trsDragon2				= transform.Find("SpriteRoot/Dragon/EnemyDragon");
			_dragonCtrls[IndexRight]			= trsDragon2.gameObject.GetComponent<DragonCtrl>();

			_dragonCtrls[IndexLeft].uiRoot		= transform.Find("UIRoot/Canvas/Player");
			_dragonCtrls[IndexRight].uiRoot		= transform.Find("UIRoot/Canvas/Enemy");

			string[] charaIDArray				= { "SpriteRoot/Chara/Player", "SpriteRoot/Chara/Enemy" };
			Inventory.Rod[] rodArray			= { startParam._playerRod, startParam._enemyRod };
			string[] spaIDArray					= { startParam._playerCharaID, startParam._enemyCharaID };
			MasterEnum.Accessory[][] acceArray				= { startParam._playerAcces, startParam._enemyAcces };

			// A side without a rod gets its breeder object hidden and its _breederCtrls slot left
			// null. Later code uses the left breeder without null checks, so the player rod must
			// be set.
			for (int i = 0; i < TeamMaxNum; ++i)
			{
				Transform trsChara				= transform.Find(charaIDArray[i]);

				if (rodArray[i] == null)
				{
					trsChara.gameObject.SetActive(false);
				}
				else
				{
					_breederCtrls[i]			= trsChara.gameObject.GetComponent<BreederCtrl>();
					_breederCtrls[i].Initialize(spaIDArray[i], rodArray[i], acceArray[i], _dragonCtrls[i]);
				}
			}

			Transform trsRodBurstPlayer			= transform.Find("UIRoot/RodBurstCanvas/Player");
			Transform trsRodBurstEnemy			= transform.Find("UIRoot/RodBurstCanvas/Enemy");
			// The rod burst UI appears only outside PvP and when the save data enables it. It is
			// attached to the left breeder.
			if (startParam._sceneCaller != BattleSceneCaller.PvP && GameData.current.IsEnabledRodBurst() == true)
            {
				trsRodBurstPlayer.gameObject.SetActive(true);
				GetBreederCtrl(IndexLeft).InitializeRodBurst(trsRodBurstPlayer, GameData.current.inventory.CalculateRodBurstTime(), trsRodBurstEnemy);
			}
            else
            {
				trsRodBurstPlayer.gameObject.SetActive(false);
			}

			Transform trsReferee				= transform.Find("SpriteRoot/Chara/Referee");
			// Cave battles hide the referee and leave _refereeModel null, and every later use
			// checks for null.
			if (startParam._cave)
			{
				trsReferee.gameObject.SetActive(false);
				_refereeModel = null;
			}
            else
            {
				_refereeModel = new HasShadowModel(trsReferee);
				_refereeModel.spriteCtrl.Play(SpriteAnim.AnimationName.Battle_SpecialMySelf);
			}

			_bg1Root.SetActive(startParam._cave == false);
			_bg2Root.SetActive(startParam._cave == true);

			_round								= 0;
			_roundOfFinal						= -1;

			// For example, [A, B, null, ...] gives _roundOfFinal 1, so there are two rounds and
			// the timer is reset with 2. Entries after the first null are ignored here.
			for (int i = 0; i < startParam._enemyDragonDataArray.Length; ++i)
			{
				if (startParam._enemyDragonDataArray[i] == null)
				{
					break;
				}
				_roundOfFinal++;
			}
			_roundTime.Reset(_roundOfFinal + 1);

			// バトルコントローラの設定
			_dragonCtrls[IndexLeft].battleOperator = (startParam._autoBattle == true) ? ((IBattleOperator)(new AIOperator())) : ((IBattleOperator)(new HumanOperator()));
			// The statement above gives the left dragon an AI operator for auto battle and a human
			// one otherwise. The right dragon is AI unless the enemy is marked for manual
			// operation.
			if (startParam._enemyManualOpe)
			{
				_dragonCtrls[IndexRight].battleOperator = new HumanOperator();
			}
			else
			{
				_dragonCtrls[IndexRight].battleOperator = new AIOperator();
			}
			

			// Writes into the player's DragonData object. Its personality AI set applies only
			// under auto battle, and 0 otherwise.
			startParam._playerDraonData.aiSetID	= (startParam._autoBattle == true) ? startParam._playerDraonData.personalityData.aiSetID : 0;
			_dragonCtrls[IndexLeft].Initialize(startParam._playerDraonData,				_dragonCtrls[IndexRight], Side.Left);
			// The enemy starts with round 0's dragon, and RoundBreak swaps in later ones through
			// ResetDragon. Both dragons stay hidden until CoUpdate_Appear shows them.
			_dragonCtrls[IndexRight].Initialize(startParam._enemyDragonDataArray[_round],_dragonCtrls[IndexLeft], Side.Right);
			foreach(DragonCtrl dragonCtrl in _dragonCtrls)
            {
				dragonCtrl.SetVisibility(false);
			}

			// Marks the dragon on the local side, found by casting Side to an index.
			_dragonCtrls[(int)(startParam._localPlayerSide)].isLocalPlayer = true;

			// デバッグ用
			StringBuilder sb = new StringBuilder();
			sb.AppendLine();
			sb.AppendLine("======================================================");
			sb.AppendLine("Battle Start");
			sb.AppendLine(string.Format("PlayerDragon:{0}({1})", startParam._playerDraonData.raceData.name, startParam._playerDraonData.race));
			for (int i = 0; i < startParam._enemyDragonDataArray.Length; ++i)
            {
				DragonData dragonData = startParam._enemyDragonDataArray[i];
				if(dragonData == null)
                {
					continue;
                }
				sb.AppendLine(string.Format("EnemyDragon[{0}]:{1}({2})", i, dragonData.raceData.name, dragonData.race));
			}
			sb.AppendLine(string.Format("PlayerRod:{0}", startParam._playerRod));
			sb.AppendLine(string.Format("EnemyRod:{0}", startParam._enemyRod));
			sb.AppendLine("======================================================");
			Debug.LogFormat(sb.ToString());

			// Auto battle preparation and the debug battle skip both start at the fastest speed,
			// which is the last array entry.
			if (startParam._sceneCaller == BattleSceneCaller.AutoBattlePrepare)
			{
				_selectedGameSpeed = VarietyParam.instance.BattleGameSpeedArray.Length - 1;
				UpdateTimeScaleByGameSpeed();
				UpdateBattleSpeedButtonLabel();
			}

			if (DebugMenu.instance.BattleSkip)
			{
				// バトルスキップ中は始めから早く
				_selectedGameSpeed = VarietyParam.instance.BattleGameSpeedArray.Length - 1;
				UpdateTimeScaleByGameSpeed();
				UpdateBattleSpeedButtonLabel();
			}

			// Battles from Areana, PvP, Event and ADV count toward battleNum, and PvP also counts
			// toward PvPNum. The count happens at start, so a retired battle still counts. Other
			// callers are not counted.
			switch (startParam._sceneCaller)
			{
			case BattleSceneCaller.Areana:
			case BattleSceneCaller.PvP:
			case BattleSceneCaller.Event:
			case BattleSceneCaller.ADV:
				GameData.current.recordData.battleNum++;
				if (startParam._sceneCaller == BattleSceneCaller.PvP)
				{
					GameData.current.recordData.PvPNum++;
				}
				break;
			}

			// PvP locks pause and speed, so neither side can change the timing.
			if(startParam._sceneCaller == BattleSceneCaller.PvP)
            {
				_pauseButton.SetInteractiveWithColor(false);
				_speedButton.SetInteractiveWithColor(false);
            }

			LastMaxGaveDamage = 0;

			// Runs on Unity's own coroutine loop, so preloading goes ahead every frame whether or
			// not ticks are running.
			StartCoroutine(CoSetup());
		}

		private void ResetUpdateTime()
        {
			_updateTime = 0;
		}

		/// <summary>
		/// Nothing runs until the scene leaves WaitStart. Frame time, already scaled by timeScale,
		/// builds up in whole milliseconds and is spent in 16 ms ticks. For example, 40 ms gives
		/// two ticks and carries 8 ms, and a following 10 ms gives 18 ms and one tick. At timeScale
		/// 0 no ticks run.
		/// </summary>
		private void Update()
		{
			if (sceneState == SceneState.WaitStart)
			{
				return;
			}

			int timeSpanMS				= 16;
			int thisUpdateTimeMS		= (int)(Time.deltaTime * 1000);
			_updateTime					+= thisUpdateTimeMS;
			while(_updateTime >= timeSpanMS)
            {
				_updateTime				-= timeSpanMS;
				Tick(0.016f, Time.timeScale);
            }

			// The referee updates once per frame, not once per tick.
			if (_refereeModel != null)
			{
				_refereeModel.OnUpdate();
			}
			// The random speed timer uses the last tick's step, once per frame.
			if (_sequence == BattleSequence.InCombat)
			{
				UpdateRandomGameSpeed(_deltaTime);
			}
		}

		/// <summary>
		/// Frees the preloaded effects and sprites, stops every scheduler coroutine and restores
		/// timeScale to 1, since the battle changes it. It then clears startParam so that the next
		/// battle must fill it in again.
		/// </summary>
		public override void OnEndScene()
		{
			Cleanup();
			_coroutineScheduler.StopAllCoroutines();
			Time.timeScale = 1.0f;

			if (EffectManager.instance != null)
			{
				EffectManager.instance.StopAll();
			}


			// バトルで使用した各パラメータをクリアする
			startParam.Clear();
		}




		/// <summary>
		/// Skips null entries rather than stopping at them. For each enemy dragon it loads
		/// parameters and sprites, then creates each special's effect and hit effect once by
		/// playing and stopping them, yielding a frame after each so the cost is spread out. Only
		/// after that does it start the sequence on the scheduler.
		/// </summary>
		private IEnumerator CoSetup()
		{
			for (int i = 0; i < startParam._enemyDragonDataArray.Length; ++i)
			{
				DragonData dragonData = startParam._enemyDragonDataArray[i];
				if (dragonData == null)
				{
					continue;
				}

				DragonVarietyParam.GetOrLoad(dragonData.race);

				DragonModel.FetchSpriteData(dragonData.race);
				yield return null;

				for (int iSP = 0; iSP < dragonData.specials.Length; ++iSP)
				{
					MasterData.Special mstSP = dragonData.specials.GetData(iSP);
					if (mstSP == null || mstSP.id == App.MasterEnum.Special.None)
					{
						continue;
					}

					if (!string.IsNullOrEmpty(mstSP.effectPath))
					{
						// Plays and stops at once, so the instance exists before the special is
						// first used and its path is recorded for Cleanup.
						int hash = EffectManager.instance.Play(mstSP.effectPath, Vector3.zero);
						EffectManager.instance.Stop(hash);
						_instancedEffectPathes.Add(mstSP.effectPath);
					}

					if (!string.IsNullOrEmpty(mstSP.hitEffectPath))
					{
						int hash = EffectManager.instance.Play(mstSP.hitEffectPath, Vector3.zero);
						EffectManager.instance.Stop(hash);
						_instancedEffectPathes.Add(mstSP.hitEffectPath);
					}

					yield return null;
				}
			}
			coroutineScheduler.StartCoroutine(CoSequenceUpdate());
		}

		/// <summary>
		/// Destroys the preloaded effect instances by path and unloads each enemy race's sprites.
		/// The player dragon's sprites are not touched here.
		/// </summary>
		private void Cleanup()
		{
			for (int i = 0; i < _instancedEffectPathes.Count; ++i)
			{
				EffectManager.instance.DestoryInstancies(_instancedEffectPathes[i]);
			}

			for (int i = 0; i < startParam._enemyDragonDataArray.Length; ++i)
			{
				DragonData dragonData = startParam._enemyDragonDataArray[i];
				if (dragonData == null)
				{
					continue;
				}
				DragonModel.UnloadSpriteData(dragonData.race);
			}
		}

		/// <summary>
		/// Plays the referee's start pose once, then returns to idle when it finishes. Cave battles
		/// have no referee.
		/// </summary>
		private IEnumerator CoRefereeAnimation()
        {
			if (_refereeModel != null)
			{
				_refereeModel.spriteCtrl.Play(SpriteAnim.AnimationName.Battle_LAttack);
				yield return new WaitWhile(() => _refereeModel.spriteCtrl.IsPlaying(SpriteAnim.AnimationName.Battle_LAttack));
				_refereeModel.spriteCtrl.Play(SpriteAnim.AnimationName.Battle_Idle);
			}
		}

		/// <summary>
		/// A state machine that never exits. Each case does its presentation and then sets
		/// _sequence for the next pass. It runs on the scheduler, so its BattleWaitForSeconds waits
		/// advance with ticks and the game speed.
		/// </summary>
		private IEnumerator CoSequenceUpdate()
		{
			VarietyParam vp = VarietyParam.instance;

			while(true)
			{
				switch(_sequence)
				{
				case BattleSequence.Initial:
				{
					// A single-round battle (_roundOfFinal 0) starts directly with the climax
					// music.
					MasterEnum.BGM bgm = _roundOfFinal > 0 ? MasterEnum.BGM.Battle : MasterEnum.BGM.BattleClimax;
					AudioManager.instance.PlayBGM(bgm);

					ScreenFadeSystem.instance.IN();
					while (ScreenFadeSystem.instance.status != ScreenFadeSystem.Status.FadeIN_Completely) yield return null;

					// Each tutorial is shown only once and blocks until it closes: 006 in the
					// arena, 010 for arena rank C, and 025 when rod burst is enabled.
					if(startParam._sceneCaller == BattleSceneCaller.Areana)
                    {
						if(StoryUICtrl.instance.ShowTutorialIfNeverShow(MasterEnum.Tutorial.Tutorial_006))
                        {
							while(StoryUICtrl.instance.showingTutorial)
                            {
								yield return null;
                            }
                        }

						if(startParam._mstWrapper != null && startParam._mstWrapper.rank == AreanaRank.C)
                        {
							if(StoryUICtrl.instance.ShowTutorialIfNeverShow( MasterEnum.Tutorial.Tutorial_010))
                            {
								while (StoryUICtrl.instance.showingTutorial)
								{
									yield return null;
								}
							}
                        }
                    }

					// 技の説明（バースト）
					if(GameData.current.IsEnabledRodBurst() == true)
                    {
						if(StoryUICtrl.instance.ShowTutorialIfNeverShow(MasterEnum.Tutorial.Tutorial_025))
                        {
							while (StoryUICtrl.instance.showingTutorial)
							{
								yield return null;
							}
						}
					}

					_dragonCtrls[IndexLeft].abilityCtrl.DisplayOnBattleStart();
					_dragonCtrls[IndexRight].abilityCtrl.DisplayOnBattleStart();
					_sequence = BattleSequence.RoundStart;
				}
				break;
				
				case BattleSequence.RoundStart:
				{
					UpdateRoundInfoText();

					_roundFinishCause = RoundFinishCause.None;

					// The left dragon stays for the whole battle, so its start display and
					// treasure effect apply only in round 0. The right dragon is replaced every
					// round and gets both each round.
					if(_round == 0)
                    {
						_dragonCtrls[IndexLeft].abilityCtrl.DisplayOnBattleStart();
					}
					_dragonCtrls[IndexRight].abilityCtrl.DisplayOnBattleStart();
					if(_round == 0)
                    {
						_dragonCtrls[IndexLeft].ApplyTreasureEffect();
					}
					_dragonCtrls[IndexRight].ApplyTreasureEffect();

					_dragonCtrls[IndexLeft].specialCtrl.OnRoundStart();
					_dragonCtrls[IndexRight].specialCtrl.OnRoundStart();

					// At each round start, a dragon with InitialBoost adds that effect's power to
					// its special recast rate.
					for (int i = 0; i < _dragonCtrls.Length; ++i)
					{
						DragonCtrl dragonCtrl = _dragonCtrls[i];
						if (dragonCtrl.status.IsEnabledEffect(MasterEnum.StatusEffectKind.InitialBoost) == false)
						{
							continue;
						}

						var powerRate = dragonCtrl.status.GetEnabledStatusEffect(MasterEnum.StatusEffectKind.InitialBoost).fPower;
						dragonCtrl.specialCtrl.AddRecastRate(powerRate);
					}

					// In round 0 both dragons appear in a random order, the second after a random
					// delay taken from the VarietyParam range, and the code waits for both
					// callbacks. Later rounds bring in only the new enemy.
					if (_round == 0)
					{
						bool finish1 = false;
						bool finish2 = false;
						int index1 = UnityEngine.Random.value < 0.5f ? IndexLeft : IndexRight;
						// Picks the other side: 0 becomes 1 and 1 becomes 0.
						int index2 = (index1 + 1) % TeamMaxNum;
						coroutineScheduler.StartCoroutine(CoUpdate_Appear(index1, () => finish1 = true));
						float delayTime = UnityEngine.Random.Range(vp.BattleDragonAppearDelayMin, vp.BattleDragonAppearDelayMax);
						yield return new BattleWaitForSeconds(delayTime);
						coroutineScheduler.StartCoroutine(CoUpdate_Appear(index2, () => finish2 = true));
						while(!finish1 || !finish2)
                        {
							yield return null;
						}
					}
					else
					{
						bool finish = false;
						coroutineScheduler.StartCoroutine(CoUpdate_Appear(IndexRight, () => finish = true));
						while(!finish)
                        {
							yield return null;
						}
					}

					// Waits for the round-start effect to finish, then plays the battle-start
					// sound and effect and waits the opening time before combat.
					EffectManager.instance.Play(MasterEnum.Effect.BattleRoundStart, Vector3.zero);
					while (EffectManager.instance.IsPlaying(MasterEnum.Effect.BattleRoundStart)) yield return null;

					AudioManager.instance.PlaySE(MasterEnum.SoundEffect.BattleStart);
					EffectManager.instance.Play(MasterEnum.Effect.BattleStart, Vector3.zero);
					yield return new BattleWaitForSeconds(vp.BattleOpeningWaitTime);

					coroutineScheduler.StartCoroutine(CoRefereeAnimation());
					_breederCtrls[IndexLeft].SetBalloon(BreederCtrl.BalloonType.RoundStart);
					if (_breederCtrls[IndexRight] != null)
					{
						_breederCtrls[IndexRight].SetBalloon(BreederCtrl.BalloonType.RoundStart);
					}

					// Drops leftover milliseconds before combat. Because this runs inside a Tick,
					// it also ends the remaining ticks of the current frame.
					ResetUpdateTime();
					_sequence = BattleSequence.InCombat;
				}
				break;

				// Only yields. CheckBattleEnd, called from every Tick, leaves this state.
				case BattleSequence.InCombat:
				{
					// バトルの終了判定はCheckBattleEnd()で行う
					yield return null;
				}
				break;

				// Waits for the loser's breeder skill to finish, plays a white fade over 0.3 s,
				// heals the revive side by the stored rate, waits for the HP gauge and resumes
				// combat. The round timer does not run here, because CheckBattleEnd ignores
				// sequences other than InCombat.
				case BattleSequence.Revive:
				{
					// 負けたキャラの技が終わるのを待つ
					yield return new WaitWhile(() => _breederCtrls[_roundLooserIndex].skillStatus != BreederSkillStatus.None);

					// 昇天演出
					float duration = 0.3f;
					BattleCtrl.instance.TweenFullScreenImage(Color.white, 1f, 0f, duration);
					yield return new BattleWaitForSeconds(duration);

					if (_refereeModel != null)
					{
						_refereeModel.spriteCtrl.Play(SpriteAnim.AnimationName.Battle_Idle);
					}

					DragonCtrl reviveDragon = _dragonCtrls[(int)_reviveSide];
					reviveDragon.PlaySpriteAnim(SpriteAnim.AnimationName.Battle_Idle, false, false);
					reviveDragon.Heal(_reviveHealRate);
					reviveDragon.PlayHealEffect();

					yield return new BattleWaitForSeconds(vp.HPGuageAnimDuration);

					_sequence = BattleSequence.InCombat;
				}
				break;

				// A decisive round first plays its finish. A defeat also gets a slow-motion
				// finishing blow, after which the game speed is restored. The code then waits for
				// the winner's action, drops the loser and waits for that too. A time-up adds a
				// 2.5 s effect, and the referee signals the winner's side or idles on a draw.
				case BattleSequence.FinishEffect:
				{
					if(_result != CombatResult.Draw)
                    {
						if(_roundFinishCause == RoundFinishCause.Defeat)
                        {
							// とどめをとったときだけSEとSlowを入れたいので
							AudioManager.instance.PlaySE(MasterEnum.SoundEffect.TODOME);
							int effHash = EffectManager.instance.Play(MasterEnum.Effect.BattleSaturated, true);
							Time.timeScale = vp.BattleTodomeTimeScale;
							// Uses the real-time wait, because timeScale was just lowered for the
							// slow motion.
							yield return new BattleWaitForSecondsRealTime(vp.BattleTodomeTime);
							EffectManager.instance.Stop(effHash);
							UpdateTimeScaleByGameSpeed();
							AudioManager.instance.PlaySE(MasterEnum.SoundEffect.Audience);
						}

						while(!_dragonCtrls[_roundWinnerIndex].IsActionDone())
                        {
							yield return null;
                        }
						_dragonCtrls[_roundLooserIndex].PlaySpriteAnim(SpriteAnim.AnimationName.Battle_Dead, false, true);
						EffectManager.instance.Play(MasterEnum.Effect.DragonLanding, _dragonCtrls[_roundLooserIndex].footPos);
						AudioManager.instance.PlaySE(MasterEnum.SoundEffect.DragonLanding);
						while (!_dragonCtrls[_roundLooserIndex].IsActionDone())
						{
							yield return null;
						}
					}

					if (_roundFinishCause == RoundFinishCause.Timeup)
					{
						EffectManager.instance.Play(MasterEnum.Effect.BattleTimeupEnd);
						yield return new BattleWaitForSeconds(2.5f);
					}

					if (_refereeModel != null)
                    {
						SpriteAnim.AnimationName anim = SpriteAnim.AnimationName.Battle_Idle;
						if (_result != CombatResult.Draw)
						{
							anim = _roundWinnerIndex == IndexLeft ? SpriteAnim.AnimationName.Battle_LWin : SpriteAnim.AnimationName.Battle_RWin;
						}
						_refereeModel.spriteCtrl.Play(anim);
					}

					yield return new BattleWaitForSeconds(vp.BattleDeadMotionWaitTime);

					// Set before the wait below, so any change to _sequence made while the loser's
					// dead-trigger skill runs, for example through StartReviveSequence, wins when
					// the loop resumes.
					_sequence = BattleSequence.OutLooser;

					// 負けた方のキャラの死亡時発動技があれば発動させる
					if(_roundFinishCause == RoundFinishCause.Defeat && _breederCtrls[_roundLooserIndex] != null)
                    {
						_breederCtrls[_roundLooserIndex].CheckTriggeredDeadSkill();
						// Waits only while a skill is running and the rod's trigger type is dead.
						yield return new WaitWhile(() =>
						{
							return
								_breederCtrls[_roundLooserIndex].skillStatus != BreederSkillStatus.None &&
								_breederCtrls[_roundLooserIndex].IsRodTriggerTypeDead();
						});
					}
				}
				break;

				// climax is true when the next round is the last. For example, with 3 rounds
				// (_roundOfFinal 2), at _round 1 the music fades out over 2 s and the Win branch
				// starts the climax music.
				case BattleSequence.OutLooser:
				{
					// 状態は戦闘終了に遷移済み
					bool climax = (_round == _roundOfFinal - 1);
					if (climax)
					{
						AudioManager.instance.PlayBGM(MasterEnum.BGM.None, 2f);
					}

					// A beaten enemy before the last round is carried off by a light ball. The
					// ball waits Param1 plus Param2, then rises to y 1000 over Param3. After
					// Param1 the dragon fades to an over-bright clear tint over Param2 minus 0.1
					// s, and after Param2 it is hidden. Colours are restored because the same
					// DragonCtrl is reused next round.
					if(_roundLooserIndex == IndexRight && _round != _roundOfFinal)
                    {
						// 相手が倒れたら暫定撤収
						DragonCtrl looserDragonCtrl = _dragonCtrls[_roundLooserIndex];
						int hash = EffectManager.instance.Play(MasterEnum.Effect.BattleDeathLightBall, looserDragonCtrl.deathLightBallPos);
						Transform effTrans = EffectManager.instance.GetTransform(hash);
						Sequence dotSeq = DOTween.Sequence();
						// 小さい球が飛んでくる
						dotSeq.PrependInterval(vp.BattleDeathLightBallParam1 + vp.BattleDeathLightBallParam2);
						// 空の画面外まで飛んでいく
						dotSeq.Append(effTrans.DOLocalMoveY(1000f, vp.BattleDeathLightBallParam3));
						yield return new BattleWaitForSeconds(vp.BattleDeathLightBallParam1);
						AudioManager.instance.PlaySE(MasterEnum.SoundEffect.BattleDeathLightIn);
						looserDragonCtrl.dragonModel.spriteCtrl.FadeTintColor(new Color(5f, 5f, 5f, 0f), vp.BattleDeathLightBallParam2 - 0.1f, Ease.InOutQuart);
						looserDragonCtrl.dragonModel.shadowRenderer.DOFade(0f, vp.BattleDeathLightBallParam2 - 0.1f).SetEase(Ease.InOutQuart);
						yield return new BattleWaitForSeconds(vp.BattleDeathLightBallParam2);
						if(_refereeModel != null)
                        {
							_refereeModel.spriteCtrl.Play(SpriteAnim.AnimationName.Battle_SpecialBuff);
						}
						looserDragonCtrl.SetVisibility(false);
						AudioManager.instance.PlaySE(MasterEnum.SoundEffect.BattleDeathLightOut);
						yield return new BattleWaitForSeconds(vp.BattleDeathLightBallParam4);
						// 色を戻す
						looserDragonCtrl.dragonModel.spriteCtrl.SetTintColor(Color.white);
						looserDragonCtrl.dragonModel.shadowRenderer.color = Color.white;
					}

					Debug.Log("*** PlayerStatics: " + _dragonCtrls[IndexLeft].MakeStaticsForDebug());
					Debug.Log("*** EnemyStatics: " + _dragonCtrls[IndexRight].MakeStaticsForDebug());

					if(startParam._sceneCaller == BattleSceneCaller.AutoBattlePrepare)
                    {
						// Adds this battle's checksum into a shared running total, which wraps on
						// overflow as uint.
						AutoBattlePrepare.AutoBattlePrepareCtrl.previousBattleCRC += CalcBattleCRC();
                    }

					switch(_result)
					{
					case CombatResult.Win:
					{
						// The debug skip jumps to the last round, so a single win ends the battle.
						if (DebugMenu.instance.BattleSkip)
						{
							_round = _roundOfFinal;
						}

						// Only a win in the last round ends the battle with the victory scene. An
						// earlier win goes to RoundBreak.
						if (_round == _roundOfFinal)
						{
							yield return new BattleWaitForSeconds(vp.BattleClearBGMPlayDelay);
							AudioManager.instance.PlayBGM(MasterEnum.BGM.BattleWinIntro, -1);
							AudioManager.instance.SetReservedPlayBGM(MasterEnum.BGM.BattleWinLoop);
							if (_breederCtrls[_roundWinnerIndex] != null)
							{
								_breederCtrls[_roundWinnerIndex].spriteCtrl.Play(SpriteAnim.AnimationName.Battle_Win);
							}
							if (_breederCtrls[_roundLooserIndex] != null)
							{
								_breederCtrls[_roundLooserIndex].spriteCtrl.Play(SpriteAnim.AnimationName.Battle_Dead);
								_breederCtrls[_roundLooserIndex].DropRod();
							}
							_dragonCtrls[_roundLooserIndex].AddPolygonCollider();
							// 負けて休憩になる必殺技の後に来ても困るので
							_dragonCtrls[_roundWinnerIndex].PlaySpriteAnim(SpriteAnim.AnimationName.Battle_Win, false, false);
							AudioManager.instance.PlaySE(_dragonCtrls[_roundWinnerIndex].dragonData.raceData.voice1);
							yield return new BattleWaitForSeconds(vp.BattleClearEffectPlayDelay);
							EffectManager.instance.Play(MasterEnum.Effect.BattleWinEnd);
							AudioManager.instance.PlaySE(MasterEnum.SoundEffect.BattleClear);
							_sequence = BattleSequence.Ending;
						}
						else
						{
							_sequence = BattleSequence.RoundBreak;
							if (climax)
							{
								AudioManager.instance.PlayBGM(MasterEnum.BGM.BattleClimax, -1);
							}
						}
					}
					break;

					// Any loss ends the battle at once, whatever the round.
					case CombatResult.Lose:
					{
						yield return new BattleWaitForSeconds(vp.BattleClearBGMPlayDelay);
						AudioManager.instance.PlayBGM(MasterEnum.BGM.BattleLose, -1);
						if(_breederCtrls[_roundWinnerIndex] != null)
                        {
							_breederCtrls[_roundWinnerIndex].spriteCtrl.Play(SpriteAnim.AnimationName.Battle_Win);
						}
						if(_breederCtrls[_roundLooserIndex] != null)
                        {
							_breederCtrls[_roundLooserIndex].spriteCtrl.Play(SpriteAnim.AnimationName.Battle_Dead);
							_breederCtrls[_roundLooserIndex].DropRod();
                        }
						_dragonCtrls[_roundLooserIndex].AddPolygonCollider();
						// 負けて休憩になる必殺技の後に来ても困るので
						_dragonCtrls[_roundWinnerIndex].PlaySpriteAnim(SpriteAnim.AnimationName.Battle_Win, false, false);
						AudioManager.instance.PlaySE(_dragonCtrls[_roundWinnerIndex].dragonData.raceData.voice1);
						yield return new BattleWaitForSeconds(vp.BattleClearEffectPlayDelay);
						EffectManager.instance.Play(MasterEnum.Effect.BattleLooseEnd);
						_sequence = BattleSequence.Ending;
					}
					break;

					// A draw ends the battle and plays the losing music.
					case CombatResult.Draw:
					{
						AudioManager.instance.PlayBGM(MasterEnum.BGM.BattleLose, -1);
						yield return new BattleWaitForSeconds(vp.BattleClearEffectPlayDelay);
						EffectManager.instance.Play(MasterEnum.Effect.BattleDrawEnd);
						_sequence = BattleSequence.Ending;
					}
					break;
					}
				}
				break;

				// Hides the old enemy, heals the player between rounds and checks its high tension
				// before the next enemy appears. It then advances the round and loads the next
				// enemy. That entry is non-null, because _round is still below _roundOfFinal.
				case BattleSequence.RoundBreak:
				{
					_dragonCtrls[IndexRight].SetVisibility(false);

					// 次のラウンドのキャラが出る前にHP回復を行う
					_dragonCtrls[IndexLeft].HealRoundBreak();

					// ハイテンション
					_dragonCtrls[IndexLeft].abilityCtrl.CheckHightension();

					yield return new BattleWaitForSeconds(vp.HPGuageAnimDuration);
					_round++;
					_dragonCtrls[IndexRight].ResetDragon(startParam._enemyDragonDataArray[_round]);
					_sequence = BattleSequence.RoundStart;
				}
				break;

				// After the ending wait it requests the scene change, then idles forever until the
				// scene is torn down.
				case BattleSequence.Ending:
				{
					yield return new BattleWaitForSeconds(vp.BattleEndingWaitTime);
					GotoNextScene();
					Debug.Log("waiting goto next scene.");
					while(true) yield return null;
				}
				}
			}
		}

		/// <summary>
		/// Starts the appear animation and shows the dragon only after three scheduler steps. After
		/// 0.5 s it plays the race voice, waits for the animation to end, plays a ground or wing
		/// landing by race class, and then signals through callback.
		/// </summary>
		private IEnumerator CoUpdate_Appear(int index, System.Action callback)
		{
			_dragonCtrls[index].PlayAppearAnim();
			yield return null;
			yield return null;
			yield return null;

			_dragonCtrls[index].SetVisibility(true);
			yield return new BattleWaitForSeconds(0.5f);
			MasterEnum.DragonRace race				= _dragonCtrls[index].dragonData.race;
			MasterData.DragonRace raceData			= MasterData.DragonRace.Select(race);
			AudioManager.instance.PlaySE(raceData.voice1);
			while (!_dragonCtrls[index].CheckEndOfAppearAnim()) yield return null;

			if (raceData.klass == MasterEnum.DragonClass.Ground)
			{
				AudioManager.instance.PlaySE(MasterEnum.SoundEffect.DragonLanding);
				EffectManager.instance.Play(MasterEnum.Effect.DragonLanding, _dragonCtrls[index].footPos);
			}
			else
			{
				AudioManager.instance.PlaySE(MasterEnum.SoundEffect.DragonLandingWing);
				EffectManager.instance.Play(MasterEnum.Effect.DragonLandingWing, _dragonCtrls[index].footPos);
			}

			callback.Invoke();
		}

		/// <summary>
		/// True if either dragon is no longer alive.
		/// </summary>
		public bool IsAnyDragonDead()
		{
			for (int i = 0; i < TeamMaxNum; ++i)
			{
				if (_dragonCtrls[i].isAlive == false)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// True while either dragon has an unfinished action.
		/// </summary>
		public bool IsAnyDragonActioning()
		{
			for (int i = 0; i < TeamMaxNum; ++i)
			{
				if (_dragonCtrls[i].IsActionDone() == false)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Sides without a breeder are skipped.
		/// </summary>
		public bool IsAnyBreederSkillProcessing()
		{
			for (int i = 0; i < TeamMaxNum; ++i)
			{
				if (_breederCtrls[i] == null)
				{
					continue;
				}
				if (_breederCtrls[i].skillStatus == BreederSkillStatus.Processing)
				{
					return true;
				}
			}
			return false;
		}

		public bool IsAnyRodBurstProcessing()
		{
			for (int i = 0; i < TeamMaxNum; ++i)
			{
				if (_breederCtrls[i] == null)
				{
					continue;
				}
				if (_breederCtrls[i].IsRodBurstProcessing())
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Scheduler coroutines get real time recovered from the scaled step. For example, 0.016 at
		/// timeScale 2 gives 0.008, and timeScale 0 gives 0 to avoid dividing by zero. Breeders and
		/// dragons then tick on scaled time, and the end check runs last, so it sees this tick's
		/// HP.
		/// </summary>
		private void Tick(float scaledDeltaTime, float timeScale)
		{
			_deltaTime = scaledDeltaTime;
			float realDeltaTime = Mathf.Approximately(timeScale, 0f) ? 0f : scaledDeltaTime / timeScale;
			_coroutineScheduler.UpdateAllCoroutines(realDeltaTime, timeScale);

			for (int i = 0; i < _breederCtrls.Length; ++i)
			{
				if (_breederCtrls[i] == null)
				{
					continue;
				}
				_breederCtrls[i].Tick(_deltaTime);
			}

			for (int i = 0; i < _dragonCtrls.Length; ++i)
			{
				_dragonCtrls[i].Tick(_deltaTime);
			}

			CheckBattleEnd();
		}

		/// <summary>
		/// Checks run in priority order: debug skip, retire, left HP, right HP, time. Because left
		/// HP is checked first, the left side loses when both reach 0 in the same tick. Nothing
		/// happens outside InCombat.
		/// </summary>
		private void CheckBattleEnd()
		{
			if (_sequence != BattleSequence.InCombat)
			{
				return;
			}

			// The loser's action is stopped, except when the index is -1 on a draw. PvP judges the
			// result against the local side, and other modes judge it from the left side. The
			// lambda then moves the sequence to FinishEffect.
			System.Action<int, int> judgeAndSetResult = (winnerIndex, loserIndex) =>
			{
				if (loserIndex >= 0)
				{
					_dragonCtrls[loserIndex].StopActionCoroutine();
				}

				if (startParam._sceneCaller == BattleSceneCaller.PvP)
				{
					if (winnerIndex < 0)
					{
						_result = CombatResult.Draw;
					}
					else
					{
						// For example, with the local side Right and winner 1, the result is Win.
						_result = ((winnerIndex == (int)startParam._localPlayerSide) ? CombatResult.Win : CombatResult.Lose);
					}
				}
				else
				{
					_result = (winnerIndex < 0) ? CombatResult.Draw : ((winnerIndex == IndexLeft) ? CombatResult.Win : CombatResult.Lose);
				}

				_roundWinnerIndex = winnerIndex;
				_roundLooserIndex = loserIndex;
				_sequence = BattleSequence.FinishEffect;
			};

			// バトルスキップ（左が勝ち）
			if (DebugMenu.instance.BattleSkip)
			{
				Debug.Log("[CheckBattleEnd] Battle Skip");
				judgeAndSetResult(IndexLeft, IndexRight);
				_roundFinishCause = RoundFinishCause.Defeat;
				return;
			}

			// 投了
			if(_roundFinishCause == RoundFinishCause.Retire)
            {
				Debug.Log("[CheckBattleEnd] Player Retired");
				judgeAndSetResult(IndexRight, IndexLeft);
				return;
			}

			DragonStatus statusL = _dragonCtrls[IndexLeft].status;
			DragonStatus statusR = _dragonCtrls[IndexRight].status;

			if (statusL.HP == 0f)
			{
				// プレイヤーキャラの敗北
				Debug.Log("[CheckBattleEnd] Player Dead");
				judgeAndSetResult(IndexRight, IndexLeft);
				_roundFinishCause = RoundFinishCause.Defeat;
				return;
			}

			if (statusR.HP == 0f)
			{
				Debug.Log("[CheckBattleEnd] Enemy Dead");
				judgeAndSetResult(IndexLeft, IndexRight);
				_roundFinishCause = RoundFinishCause.Defeat;
				return;
			}

			// 時間の確認
			if(TimeProgressStopped == false)
            {
				_roundTime.Update(_deltaTime);
				if(_roundTime.time <= 0)
                {
					_roundFinishCause = RoundFinishCause.Timeup;
					// For most callers, time-up is a loss for the left side. PvP and
					// AutoBattlePrepare compare floored HP percentages instead.
					switch(startParam._sceneCaller)
                    {
						default:
						Debug.Log("[CheckBattleEnd] Time is up. Even and Player Lose");
						judgeAndSetResult(IndexRight, IndexLeft);
						break;

						case BattleSceneCaller.PvP:
						case BattleSceneCaller.AutoBattlePrepare:
						// 残HPを確認して決める
						int hpPercentL = Mathf.FloorToInt(statusL.HPRate * 100);
						int hpPercentR = Mathf.FloorToInt(statusR.HPRate * 100);
						if(hpPercentL > hpPercentR)
                        {
							Debug.Log("[CheckBattleEnd] Time is up. Left Win");
							judgeAndSetResult(IndexLeft, IndexRight);
						}
						else if(hpPercentL < hpPercentR)
                        {
							Debug.Log("[CheckBattleEnd] Time is up. Right Win");
							judgeAndSetResult(IndexRight, IndexLeft);
						}
						else
                        {
							Debug.Log("[CheckBattleEnd] Time is up. Even and Draw");
							judgeAndSetResult(-1, -1);
						}
						break;
					}
                }
            }
		}

		// ポーズボタンを押された時の処理
		private void OnClickPauseButton()
		{
			// Pausing works only in combat and when not already paused. Setting timeScale to 0
			// stops all ticks, which is why the dialog runs on Unity's coroutine loop rather than
			// the scheduler.
			if (_sequence != BattleSequence.InCombat)
			{
				return;
			}
			if(pauseFlag != PauseFlag.None)
            {
				return;
            }

			SetPause(PauseFlag.PauseButton, true);
			Time.timeScale = 0f;
			StartCoroutine(CoOnClickPauseButton());
		}

		/// <summary>
		/// Result.Yes resumes play. Otherwise, during the tutorial retiring is refused and play
		/// resumes; outside it, the player confirms, and No reopens the pause dialog. A confirmed
		/// retire ends the round before the pause is lifted and the game speed is restored.
		/// </summary>
		private IEnumerator CoOnClickPauseButton()
		{
			if (_refereeModel != null)
			{
				_refereeModel.spriteCtrl.SetVisibility(false);
			}

			while (true)
			{
				// The left breeder's rod is read without a null check. A missing right breeder
				// passes null.
				PauseDialogWindow.OpenYesNo(LTX.Battle_PauseDialogYouName, LTX.Battle_PauseDialogOpponentName, _dragonCtrls[IndexLeft], _dragonCtrls[IndexRight], _breederCtrls[IndexLeft].rodData, (_breederCtrls[IndexRight] != null) ? _breederCtrls[IndexRight].rodData : null);
				yield return new WaitWhile(() => PauseDialogWindow.result == PauseDialogWindow.Result.None);

				if (PauseDialogWindow.result == PauseDialogWindow.Result.Yes)
				{
					break;
				}
				else
				{
					if(GameData.current.IsInTutorial() == true)
					{
						yield return DialogWindow.CoOpenYes(LTX.Battle_RefuseRetireInTutorial);
					}
					else
					{
						yield return DialogWindow.CoOpenYesNo(LTX.Battle_ConfirmRetire);
						if (DialogWindow.result == DialogWindow.Result.No)
						{
							continue;
						}
						_roundFinishCause = RoundFinishCause.Retire;
						// Called directly because no ticks run while paused. The sequence is still
						// InCombat, so the guard passes.
						CheckBattleEnd();
					}
					break;
				}
			}
			SetPause(PauseFlag.PauseButton, false);
			UpdateTimeScaleByGameSpeed();
			if (_refereeModel != null)
			{
				_refereeModel.spriteCtrl.SetVisibility(true);
			}
		}

		/// <summary>
		/// Result data defaults to the left dragon. _pvpMemberDragon is true when the local dragon
		/// object is not the save's current dragon. The caller then picks the next scene, and ADV
		/// requires _caveADVResult to be set.
		/// </summary>
		private void GotoNextScene()
		{
			// 勝負の結果からUI用パラメータを更新
			Result.ResultCtrl.startParam._dragonRace		= GetDragonCtrl(IndexLeft).dragonData.race;
			Result.ResultCtrl.startParam._treasureNum		= GetDragonCtrl(IndexLeft).dragonData.GetTreasureNum();
			// Maps the local side to its dragon slot.
			int localIndex									= ((int)startParam._localPlayerSide == IndexLeft) ? IndexLeft : IndexRight;
			DragonData localDragon							= GetDragonCtrl(localIndex).dragonData;
			Result.ResultCtrl.startParam._pvpMemberDragon	= GameData.current.currentDragon != localDragon;

			switch (startParam._sceneCaller)
			{
				default:
				Result.ResultCtrl.startParam._won		= (_result == CombatResult.Win);
				Result.ResultCtrl.startParam._mstWrapper = startParam._mstWrapper;
				SceneSystem.instance.ChangeScene(SceneName.Result);
				break;

				case BattleSceneCaller.ADV:
				// A draw is recorded as a cave loss.
				startParam._caveADVResult.caveBattleResult = (_result == CombatResult.Win) ? ADVResult.CaveBattleResult.Win : ADVResult.CaveBattleResult.Lose;
				App.World.WorldCtrl.startParam._fromCaveBattle = true;
				SceneSystem.instance.ChangeScene(SceneName.World);
				break;

				case BattleSceneCaller.PvP:
				Result.ResultCtrl.startParam._fromPvP		= true;
				Result.ResultCtrl.startParam._dragonRace	= localDragon.race;
				Result.ResultCtrl.startParam._treasureNum	= localDragon.GetTreasureNum();
				Result.ResultCtrl.startParam._won = (_result == CombatResult.Win);
				SceneSystem.instance.ChangeScene(SceneName.Result);
				break;

				case BattleSceneCaller.BattlePrepare:
				SceneSystem.instance.ChangeScene(SceneName.BattlePrepare);
				break;

				case BattleSceneCaller.AutoBattlePrepare:
				SceneSystem.instance.ChangeScene(SceneName.AutoBattlePrepare);
				break;
			}
		}

		/// <summary>
		/// Concatenates each dragon's damage total, damage count and avoid count, left then right,
		/// followed by the result code, using BitConverter's native byte order, and runs CRC32 over
		/// the bytes. Changing the order or the fields changes the checksum.
		/// </summary>
		private uint CalcBattleCRC()
        {
			List<byte> buffer = new List<byte>();
			for(int i = 0; i < TeamMaxNum; ++i)
            {
				DragonCtrl dragonCtrl = _dragonCtrls[i];

				buffer.AddRange(BitConverter.GetBytes(dragonCtrl._totalDamageAmountForCRC));
				buffer.AddRange(BitConverter.GetBytes(dragonCtrl._totalDamageCountForCRC));
				buffer.AddRange(BitConverter.GetBytes(dragonCtrl._totalAvoidCountForCRC));
			}
			buffer.AddRange(BitConverter.GetBytes((int)_result));

			return CRC32.Calc(buffer.ToArray());
		}

		private void OnClickGameSpeedButton()
		{
			// Cycles through the speeds. With three entries the index goes 0, 1, 2, 0.
			_selectedGameSpeed = (_selectedGameSpeed + 1) % VarietyParam.instance.BattleGameSpeedArray.Length;
			Debug.Log("GameSpeed Changed -> " + VarietyParam.instance.BattleGameSpeedArray[_selectedGameSpeed]);
			UpdateTimeScaleByGameSpeed();
			UpdateBattleSpeedButtonLabel();
		}

		private void UpdateTimeScaleByGameSpeed()
        {
			// Also drops partial milliseconds, so the new speed starts on a clean tick count.
			Time.timeScale = VarietyParam.instance.BattleGameSpeedArray[_selectedGameSpeed];
			ResetUpdateTime();
		}

		/// <summary>
		/// Index 0 hides the multiplier label. Other speeds show the rounded Time.timeScale, for
		/// example 3.0 as "3", so this must run after the time scale is applied.
		/// </summary>
		private void UpdateBattleSpeedButtonLabel()
		{
			if (_selectedGameSpeed == 0)
			{
				_uiSpeedButtonLabelX.enabled = false;
				_uiSpeedButtonLabelV.enabled = false;
			}
			else
			{
				_uiSpeedButtonLabelX.enabled = true;
				_uiSpeedButtonLabelV.enabled = true;
				_uiSpeedButtonLabelV.text = Mathf.RoundToInt(Time.timeScale).ToString();
			}
		}

		/// <summary>
		/// Sets or clears only the given bits, so several pause reasons can overlap.
		/// </summary>
		private void SetPause(PauseFlag flag, bool on)
		{
			// フラグ操作
			if (on) _pauseFlag |= flag;
			else _pauseFlag &= ~flag;
		}

		private void UpdateRoundInfoText()
        {
			// For example, _round 1 with _roundOfFinal 2 shows "Round 2/3".
			_uiRoundInfoText.text = string.Format("Round {0}/{1}", _round + 1, _roundOfFinal + 1);
		}
	}
}
