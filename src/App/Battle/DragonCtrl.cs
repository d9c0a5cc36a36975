/*
 * Drives one dragon in a battle. Initialize wires it to its enemy, its side, a fresh status and
 * ability and special controller, and side-specific UI objects found under BattleCtrl; Tick then
 * advances it every frame. In combat, Tick counts down a speed-scaled wait, and once both dragons
 * are idle it starts a beat action with a drawn number of hits. A ready special interrupts or
 * follows the current action and stops time progress. Damage, Heal and the avoid, critical and
 * damage calculations combine status effects with master-data threshold tables. Combo counters
 * carry across actions while a hit-count timer runs, and when the timer runs out the total damage
 * appears on the enemy's UI.
 */
#define ENABLE_DRAGONCTRL_DEBUGLOG

using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Text;

namespace App.Battle
{
	/// <summary>
	/// uiRoot and battleOperator must be assigned before Initialize, since it reads both, and
	/// Initialize must run before Tick, which uses the status, model and wait timer it creates.
	/// </summary>
	public class DragonCtrl : MonoBehaviour
	{
		private Animation _animation = null;
		private DragonData _dragonData = null;
		private DragonCtrl _enemy = null;
		private DragonStatus _status = null;
		private Side _side = Side.Player;
		private Action _action = null;
		private DamageUICtrl _damageUICtrl = null;
		private StatusUICtrl _statusUICtrl = null;
		private SpecialCtrl _specialCtrl = null;
		private DragonModel _dragonModel = null;
		private HitCountCtrl _hitCountCtrl = null;
		private TotalDmgCtrl _totalDamageCtrl = null;
		private SupportWordCtrl _supportWordCtrl = null;
		private AbilityCtrl _abilityCtrl = null;
		private AbilityUICtrl _abilityUICtrl = null;
		private BreederCtrl _breederCtrl = null;
		private DragonVarietyParam _varietyParam = null;
		private WaitTime _waitTime = null;
		private int _currentHitCount = 0; // 連撃カウント
		private int _currentComboDamage = 0; // 現在のコンボのダメージ量
		private int _previousHitCount = 0; // 前回のコンボ入りのアクション結果でのコンボ数
		private int _previousTotalDamge = 0; // 前回のコンボ入りのアクション結果でのダメージ量
		/// <summary>
		/// While this is above zero the combo is still running, and the next action starts from
		/// _previousHitCount and _previousTotalDamge; when it drops from a positive value to
		/// exactly zero in Tick, RunOutHitTimer fires.
		/// </summary>
		private float _hitCountContinuesTimer = 0.0f; // 連撃が続いていることを表示するタイマー

		public Transform uiRoot { get; set; }

		public DragonData dragonData { get { return _dragonData; } }
		public DragonCtrl enemy { get { return _enemy; } }
		public DragonStatus status { get { return _status; } }
		public Side side { get { return _side; } }
		public Action actoin { get { return _action; } }
		public DamageUICtrl damageUICtrl { set { _damageUICtrl = value; } }
		public StatusUICtrl statusUICtrl { get { return _statusUICtrl; } }
		public SpecialCtrl specialCtrl { get { return _specialCtrl; } }
		public DragonModel dragonModel { get { return _dragonModel; } }
		public SupportWordCtrl supportWordCtrl { get { return _supportWordCtrl; } }
		public AbilityCtrl abilityCtrl { get { return _abilityCtrl; } }
		public BreederCtrl breederCtrl { get { return _breederCtrl; } set { _breederCtrl = value; } }
		public DragonVarietyParam varietyParam { get { return _varietyParam; } }

		private Vector3 _signVectorBySide = Vector3.one; // グループで考えた際のxの向きを表すベクトル

		/// <summary>
		/// Offsets are mirrored in x for the enemy side, so a body offset of (0.5, 1, 0) becomes
		/// (-0.5, 1, 0) for Side.Enemy.
		/// </summary>
		public Vector3 effectPlayPosBody { get { return _dragonModel.spriteTransform.position + Vector3.Scale(varietyParam.battleBodyOffset, _signVectorBySide); } }
		public Vector3 effectPlayPosMouth { get { return _dragonModel.spriteTransform.position + Vector3.Scale(varietyParam.battleMouthOffset, _signVectorBySide); } }

		public Vector3 footPos { get { return _dragonModel.shadowTransform.position; } }
		public Vector3 deathLightBallPos { get { return footPos + Vector3.Scale(varietyParam.battleDeathLightBallOffset, _signVectorBySide); } }

		public Vector3 forwardDir { get { return _side == Side.Player ? Vector3.right : Vector3.left; } }

		public IBattleOperator battleOperator { get; set; }

		/// <summary>
		/// HP of exactly zero counts as dead; Damage clamps HP at zero, so it never goes negative
		/// through that path.
		/// </summary>
		public bool isAlive { get { return _status.HP > 0.0f; } }

		public bool isLocalPlayer { get; set; } = false;

		private const int kLogSize = 10;
		/// <summary>
		/// Holds the newest entry at index 0 and is trimmed to kLogSize entries by AddLog.
		/// </summary>
		private List<string> _log = new List<string>();
		private Text _uiInfoText = null;
		public Text uiInfoText { set { _uiInfoText = value; } }

		/// <summary>
		/// Read live from DebugMenu for this dragon's side. When it is true, CalcDamage returns
		/// AppConst.MaxDamage, the defender cannot avoid in CheckAvoidDamage, and Damage taken by
		/// this dragon returns 0 without touching HP.
		/// </summary>
		public bool debugOneBlow
		{
			get
			{
				return _side == Side.Player ? 
					SingletoneMonoBehaviour<DebugMenu>.instance.BattlePlayerOneBlowStat : 
					SingletoneMonoBehaviour<DebugMenu>.instance.BattleEnemyOneBlowStat;
			}
		}
		public bool debugDontAvoid { get; set; } = false;
		public bool debugDontDie { get; set; } = false;

		public bool debugMaxDamage { get; set; } = false;

		/// <summary>
		/// CRC用ダメージカウント
		/// </summary>
		public int _totalDamageAmountForCRC = 0;
		/// <summary>
		/// Damage adds to the amount and count on every call, before the invincibility or combat
		/// checks; Initialize zeroes all three.
		/// </summary>
		public int _totalDamageCountForCRC = 0;
		public int _totalAvoidCountForCRC = 0;

		public string MakeStaticsForDebug()
		{
			return string.Format("**** DmgAmt:{0}, DmgCnt:{1}, AvoCnt:{2}", _totalDamageAmountForCRC, _totalDamageCountForCRC, _totalAvoidCountForCRC);
		}

		/// <summary>
		/// Components cached by an earlier call are kept because of the null checks, but the
		/// status, ability controller and special controller are rebuilt on every call, so HP and
		/// status effects start fresh.
		/// </summary>
		public void Initialize(DragonData dragonData, DragonCtrl enemy, Side side)
		{
			_dragonData = dragonData;
			_enemy = enemy;
			_side = side;

			// Enemy-side dragons face left, so x is negated while y and z stay as they are.
			_signVectorBySide = _side == Side.Player ? new Vector3(1.0f, 1.0f, 1.0f) : new Vector3(-1.0f, 1.0f, 1.0f);

			_varietyParam = DragonVarietyParam.GetOrLoad(dragonData.race);

			// Animation
			if(_animation == null)
			{
				_animation = GetComponent<Animation>();
			}

			// UI
			if(_statusUICtrl == null)
			{
				_statusUICtrl = uiRoot.GetComponent<StatusUICtrl>();
			}

			_status = new DragonStatus(this, _statusUICtrl);

			if(_abilityUICtrl == null)
			{
				_abilityUICtrl = uiRoot.GetComponentInChildren<AbilityUICtrl>(true);
			}

			_abilityCtrl = new AbilityCtrl(this, _abilityUICtrl);

			if(_damageUICtrl == null)
			{
				_damageUICtrl = transform.Find("damage").GetComponent<DamageUICtrl>();
			}

			string specialUIRootPath = string.Format("UIRoot/Canvas/BackSprite/{0}", side == Side.Player ? "PlayerSkill" : "EnemySkill");
			var specialUIRoot = BattleCtrl.instance.transform.Find(specialUIRootPath);
			_specialCtrl = new SpecialCtrl(this, specialUIRoot);

			// Model
			if(_dragonModel == null)
			{
				// selfUpdate is switched off because Tick advances the sprite animation itself
				// through UpdateAnimation.
				_dragonModel = new DragonModel(transform, DragonModel.Mode.Battle, false);
				_dragonModel.spriteCtrl.selfUpdate = false;
			}

			_dragonModel.ChangeRace(dragonData);
			_dragonModel.Play(SpriteAnim.AnimationName.Battle_Idle);

			// hitCountCtrl生成
			if(_hitCountCtrl == null)
			{
				// Each side looks up its own child (Player or Enemy) under BattleCtrl, and that
				// object must exist because GetComponent is called on the result without a check.
				string hitCountUIRootPath = string.Format("UIRoot/HitCountCanvas/{0}", side == Side.Player ? "Player" : "Enemy");
				var findObj = BattleCtrl.instance.transform.Find(hitCountUIRootPath);
				_hitCountCtrl = findObj.GetComponent<HitCountCtrl>();
				_hitCountCtrl.SetSide(side);
			}

			// totalDamageCtrl生成
			if(_totalDamageCtrl == null)
			{
				string totalDamageUIRootPath = string.Format("UIRoot/TotalDmgCanvas/{0}", side == Side.Player ? "Player" : "Enemy");
				var findObj = BattleCtrl.instance.transform.Find(totalDamageUIRootPath);
				_totalDamageCtrl = findObj.GetComponent<TotalDmgCtrl>();
				_totalDamageCtrl.SetSide(side);
			}

			// 応援ワードUICtrl生成
			if(_supportWordCtrl == null)
			{
				string supportWordUIRootPath = string.Format("UIRoot/SupportWordCanvas/{0}", side == Side.Player ? "Player" : "Enemy");
				var findObj = BattleCtrl.instance.transform.Find(supportWordUIRootPath);
				_supportWordCtrl = findObj.GetComponent<SupportWordCtrl>();
				_supportWordCtrl.SetSide(side);
			}

			// operator
			battleOperator.Initialize(this);
			if(battleOperator is AIOperator) (battleOperator as AIOperator).InitializeAI(dragonData.aiSetID);

			// waitTime
			if(_waitTime == null)
			{
				_waitTime = new WaitTime(this);
			}
			// Reset loads the full speed-scaled wait, so the first beat waits for one whole
			// interval; Reset reads _status, which must already exist.
			_waitTime.Reset();
			_waitTime.Update(0.0f);

			_totalDamageAmountForCRC = 0;
			_totalDamageCountForCRC = 0;
			_totalAvoidCountForCRC = 0;
		}

		/// <summary>
		/// Initialize is re-run with the current enemy and side, then the HP gauge and the special
		/// recast timer are refreshed for the new data.
		/// </summary>
		public void ResetDragon(DragonData dragonData)
		{
			// Operatorリセット用に、一旦Initializeを流す
			Initialize(dragonData, _enemy, _side);

			// HPゲージリセット
			_statusUICtrl.SetHPGuage(_status.HP, 0, _status.MaxHP);

			// リキャストタイマーもリセット
			_specialCtrl.ResetRecastTimer();
		}

		public void ApplyTreasureEffect()
		{
			// The effect row is chosen by treasure count, and its statusEffects array is indexed
			// by StatusElement, one entry per element.
			var treasure = dragonData.GetTreasureNum();

			var treasureEffect = App.MasterData.TreasureEffect.Select(treasure);

			var raceData = dragonData.raceData;
			for(int t = 0; t < (int)StatusElement.Length; ++t)
			{
				// An element gets its treasure status effect only when its favored level is at
				// least 2 and the table entry is not None.
				if(raceData.GetFavoredLevel((StatusElement)t) >= 2 && treasureEffect.statusEffects[t] != MasterEnum.StatusEffect.None)
				{
					status.AddStatusEffect(treasureEffect.statusEffects[t]);
				}
			}
		}

		public void PlayAppearAnim()
		{
			_animation.Play("anim_appearance");
			_dragonModel.Play(SpriteAnim.AnimationName.Battle_Appear);
		}

		/// <summary>
		/// Polled each frame. Once the appearance clip has stopped, every call replays anim_default
		/// and Battle_Idle and returns true.
		/// </summary>
		public bool CheckEndOfAppearAnim()
		{
			if(_animation.IsPlaying("anim_appearance"))
			{
				return false;
			}
			else
			{
				_animation.Play("anim_default");
				_dragonModel.Play(SpriteAnim.AnimationName.Battle_Idle);

				return true;
			}
		}

		public void PlaySpriteAnim(SpriteAnim.AnimationName animName, float speedRate)
		{
			PlaySpriteAnim(animName, false, false, speedRate);
		}

		/// <summary>
		/// ifNotPlay skips the call when the same animation is already running, and a running
		/// Garden_Sleep blocks every other animation unless ignorePriority is set.
		/// </summary>
		public void PlaySpriteAnim(SpriteAnim.AnimationName animName, bool ifNotPlay = false, bool ignorePriority = false, float speedRate = 1.0f)
		{
			if(ifNotPlay && _dragonModel.spriteCtrl.IsPlaying(animName))
			{
				return;
			}

			if(!ignorePriority && _dragonModel.spriteCtrl.GetPlayedAnimationName() == SpriteAnim.AnimationName.Garden_Sleep)
			{
				return;
			}

			_dragonModel.Play(animName, speedRate);
		}

		/// <summary>
		/// The collider is generated from the sprite, so when the renderer is flipped, the x of
		/// each point is negated and written back as path 0 to match what is on screen.
		/// </summary>
		public void AddPolygonCollider()
		{
			var spriteCtrl = _dragonModel.spriteCtrl;
			var collider = spriteCtrl.gameObject.AddComponent<PolygonCollider2D>();
			if(spriteCtrl.spriteRenderer.flipX)
			{
				var pointsArray = collider.points;
				for(int p = 0; p < pointsArray.Length; ++p)
				{
					pointsArray[p].Set(-pointsArray[p].x, pointsArray[p].y);
				}

				collider.SetPath(0, pointsArray);
			}

		}

		/// <summary>
		/// OnUpdate is called at once so the visibility change shows without waiting for the next
		/// Tick.
		/// </summary>
		public void SetVisibility(bool visible)
		{
			_dragonModel.SetVisibility(visible);
			_dragonModel.OnUpdate();
		}

		/// <summary>
		/// For a special, the camera and effects are stopped before the coroutine; _action is
		/// cleared even when nothing was running.
		/// </summary>
		public void StopActionCoroutine()
		{
			if(_action != null)
			{
				if(_action is ActionSpecial)
				{
					(_action as ActionSpecial).StopCameraAndEffect();
				}

				_action.StopCoroutine();
			}

			_action = null;
		}

		/// <summary>
		/// No action counts as done, which lets the enemy's Tick and DetermineAction go ahead while
		/// this dragon is idle.
		/// </summary>
		public bool IsActionDone()
		{
			if(_action == null)
			{
				return true;
			}

			return _action.done;
		}

		public bool IsActionSpecial()
		{
			if(_action == null)
			{
				return false;
			}

			return _action is ActionSpecial;
		}

		/// <summary>
		/// The hit counter is shown on the enemy's HitCountCtrl, under the dragon being hit. Only
		/// the local player's combo damage can raise the saved record and
		/// BattleCtrl.LastMaxGaveDamage.
		/// </summary>
		public void UpdateHitCount(int hitCount, int totalDamage)
		{
			// 連撃中に表示するタイマーをリセットし、演出発動
			_hitCountContinuesTimer = VarietyParam.instance.BattleHitCountContinuesTime;
			enemy._hitCountCtrl.Appear(hitCount, totalDamage);

			_currentHitCount = hitCount;
			_currentComboDamage = totalDamage;

			if(isLocalPlayer)
			{
				// 最大連撃ダメージ更新
				if(_currentComboDamage > GameData.current.recordData.maxGaveDamage)
				{
					GameData.current.recordData.maxGaveDamage = _currentComboDamage;
				}

				if(_currentComboDamage > BattleCtrl.LastMaxGaveDamage)
				{
					BattleCtrl.LastMaxGaveDamage = _currentComboDamage;
				}
			}
		}

		/// <summary>
		/// A combo of 3 hits for 450 damage shows 450 on the enemy's TotalDmgCtrl, while a single
		/// hit shows nothing. In both cases the counters and timer are cleared and the enemy's hit
		/// display is hidden.
		/// </summary>
		void RunOutHitTimer()
		{
			// 1ヒットでは遷移させない
			if(_currentHitCount > 1 && _currentComboDamage > 0)
			{
				enemy._totalDamageCtrl.Appear(_currentComboDamage);
			}

			_currentComboDamage = 0;
			_currentHitCount = 0;
			_hitCountContinuesTimer = 0;

			enemy.statusUICtrl.OnRunOutHitTimer();
			enemy._hitCountCtrl.Disappear();
		}

		/// <summary>
		/// Runs the sprite animation and the ability UI every frame, then either combat logic or
		/// the out-of-combat timer drain, and finally the special icon grayout, the model update
		/// and the debug text.
		/// </summary>
		public void Tick(float deltaTime)
		{
			_dragonModel.spriteCtrl.UpdateAnimation(deltaTime);
			_abilityUICtrl.Tick(deltaTime);

			// Operate action
			if(BattleCtrl.instance.inCombat)
			{
				// While paused, nothing in the combat branch runs, including status ticks and the
				// hit timer, so effects and combos freeze.
				if(BattleCtrl.instance.pause) /*do nothing*/;
				else
				{
					// スリープが有効なら実行中のアクションをキャンセルしておく
					if(status.IsEnabledEffect(MasterEnum.StatusEffectKind.Sleep))
					{
						StopActionCoroutine();
					}

					_status.Tick(deltaTime);
					_abilityCtrl.ProcessingDisplay();

					float prevHitCountTimer = _hitCountContinuesTimer;

					// Both dragons tick in turn, so the check on the enemy's action keeps the two
					// from acting at once: once one starts an action in a frame, the other sees it
					// as not done.
					if(isAlive && _enemy.isAlive && _enemy.IsActionDone() && !status.IsEnabledEffect(MasterEnum.StatusEffectKind.Sleep))
					{
						// ロッドバースト中と育成スキル使用中は時間停止しているのでwaitTime進行しない
						if(BattleCtrl.instance.IsAnyBreederSkillProcessing() || BattleCtrl.instance.IsAnyRodBurstProcessing())
						{
							// 何もしない
						}
						else
						{
							// The combo timer drains only while this dragon is idle and time is
							// not stopped, so a running action or a special holds the combo open.
							if(IsActionDone() && !BattleCtrl.instance.TimeProgressStopped && _hitCountContinuesTimer > 0)
							{
								_hitCountContinuesTimer = Mathf.Max(_hitCountContinuesTimer - deltaTime, 0);
							}

							TickForSpecial(deltaTime);

							if(_action == null)
							{
								_waitTime.Update(deltaTime);

								if(_waitTime.remain <= 0.0f)
								{
									if(_enemy.IsActionDone() && _enemy.isAlive)
									{
										DetermineAction();
									}
								}
							}
							else if(_action.done)
							{
								_previousHitCount = _action.hitCount;
								_previousTotalDamge = _action.totalDamage;

								if(_action is ActionBeat)
								{
									_waitTime.Reset();
								}

								_action = null;
							}
						}
					}
					else
					{
						// If this dragon cannot act while the enemy is alive (for example the
						// enemy is acting or this one is asleep), the combo ends at once; if the
						// enemy is dead, the timer keeps its value.
						if(_enemy.isAlive)
						{
							_hitCountContinuesTimer = 0;
						}
					}

					if(prevHitCountTimer > 0 && _hitCountContinuesTimer == 0)
					{
						RunOutHitTimer();
					}
				}
			}
			else
			{
				_status.Tick(deltaTime);
				_abilityCtrl.ProcessingDisplay();

				float prevHitCountTimer = _hitCountContinuesTimer;

				// 戦闘開始時などに、継続タイマーを削る
				_hitCountContinuesTimer = Mathf.Max(_hitCountContinuesTimer - deltaTime, 0);

				if(prevHitCountTimer > 0 && _hitCountContinuesTimer == 0)
				{
					RunOutHitTimer();
				}
			}

			_specialCtrl.UpdateIconGrayout();
			_dragonModel.OnUpdate();

			UpdateDebugInfo();
		}

		/// <summary>
		/// A running special's UI is ticked with zero time. Otherwise the UI ticks only while time
		/// is not stopped, and in that case no new special can start this frame.
		/// </summary>
		void TickForSpecial(float deltaTime)
		{
			// Update active special UI
			if(_action is ActionSpecial)
			{
				// When action is ActionSpecial, special UI does't tick. Use 0.
				_specialCtrl.Tick(0.0f);
			}
			else
			{
				// 時が止まっているなら進行しない
				if(BattleCtrl.instance.TimeProgressStopped)
				{
					return;
				}

				_specialCtrl.Tick(deltaTime);
			}

			// check active special!
			if(_specialCtrl.activeSpecial == null)
			{
				return;
			}

			// Interrupt
			if(_action != null)
			{
				// Each frame the special is pending, the current action is asked to stop; the
				// special starts only once the action accepts, so it may wait several frames.
				_action.RequestInterrupt();

				if(!_action.acceptInterrupt)
				{
					// Wait for interrupt
					AddLog("Wait for interrupt...");
					return;
				}

				AddLog("Interrupt!");
			}

			// Execute active special
			BattleCtrl.instance.TimeProgressStopped = true; // 時間を止める

			// The special inherits the interrupted action's hit count and damage, or else the
			// previous action's totals if the combo timer is still running, so its hits continue
			// the count.
			var preAction = _action;

			var mstSpecial = _specialCtrl.activeSpecial;
			_action = Action.CreateAction<ActionSpecial>(this);
			(_action as ActionSpecial).special = mstSpecial;
			_action.Begin();

			if(preAction != null)
			{
				_action.hitCount   = preAction.hitCount;
				_action.totalDamage = preAction.totalDamage;

				if(preAction is ActionBeat)
				{
					_waitTime.Reset();
				}

				preAction.StopCoroutine();
			}
			else if(_hitCountContinuesTimer > 0)
			{
				_action.hitCount   = _previousHitCount;
				_action.totalDamage = _previousTotalDamge;
			}
			_specialCtrl.UseActive();

			AddLog("[Use Special] {0}:{1}", mstSpecial.name, mstSpecial.id);
		}

		// 戻り値はダメージ数
		public int Damage(int damage, int hitCount = 1)
		{
			_totalDamageCountForCRC++;
			_totalDamageAmountForCRC += damage;

			// 戦闘開始前も表示、ダメージ量はゼロ
			if(BattleCtrl.instance.inCombat)
			{
				float beforeHPRate = _status.HPRate;
				if(_status.IsEnabledEffect(MasterEnum.StatusEffectKind.Invinsible))
				{
					supportWordCtrl.Appear("NO DAMAGE!");
					return 0;
				}

				if(debugOneBlow)
				{
					return 0;
				}

				var beforeHP = _status.HP;
				_status.HP = Mathf.Max(0, _status.HP - damage);

				// ブレスが撃てるなら撃てるようショートカットを使ってチェックする
				if(_status.HP == 0) _abilityCtrl.CheckLastStand();

				if(_status.HP == 0 && debugDontDie)
				{
					_status.HP = 1;
				}

				_damageUICtrl.Appear(-damage, false, hitCount);
				_statusUICtrl.SetHPGuage(_status.HP, beforeHP, _status.MaxHP);

				if(_status.HP > 0)
				{
					_abilityCtrl.CheckAdrenaline(_status.HPRate);
					if(breederCtrl != null)
					{
						breederCtrl.AddGuageDamge(damage / _status.MaxHP);
						// The cheer balloon shows only when this hit crosses the half-HP line, for
						// example HP rate 0.6 before and 0.4 after, not on later hits below it.
						if(beforeHPRate >= 0.5f && _status.HPRate < 0.5f)
						{
							breederCtrl.SetBalloon(BreederCtrl.BalloonType.Cheer);
						}
					}
				}
				else
				{
					_status.RemoveAllStatusEffect();
				}
			}
			else
			{
				_damageUICtrl.Appear(-damage, false, hitCount);
			}
			return damage;
		}

		/// <summary>
		/// Multiplies the attack stat by the adjust rates, the random factor and a hit-count
		/// coefficient, then applies boosts and ability bonuses. For example, POW 100 with defense
		/// rate 0.8 and every other factor at 1 gives 80. The result is rounded and clamped to 1
		/// through AppConst.MaxDamage.
		/// </summary>
		public int CalcDamage(bool critical, float attackTypeAdjust, int hitCount, MasterData.Special mstSpecial = null)
		{
			if(debugOneBlow)
			{
				return AppConst.MaxDamage;
			}

			if(debugMaxDamage)
			{
				return AppConst.MaxDamage;
			}

			float value = 0;

			// マスタ読み出し
			var varietyParam = VarietyParam.instance;

			// 攻撃パラメータ決定
			float attackParam = status.POW;

			// changed when the specials has extraEffect.
			if(mstSpecial != null)
			{
				if(mstSpecial.extraEffect == MasterEnum.SpecialExEffect.SPDBaseDmg)
				{
					attackParam = status.SPD;
				}
			}
			
			float attackAdjust = varietyParam.AttackAdjustRate;
			// The rate comes from the defender's DEF table, so both a critical and IgnoreDEF
			// bypass it by using 1.0.
			float defenseAdjust = critical ? 1.0f : enemy.CalcDEFAdjustRate(); // クリティカルのときはDEFレートを1.0に固定
			if(mstSpecial != null)
			{
				if(mstSpecial.extraEffect == MasterEnum.SpecialExEffect.IgnoreDEF)
				{
					defenseAdjust = 1.0f;
				}
			}
			float criticalAdjust = critical ? varietyParam.CriticalDamageRate : 1.0f;
			float randomAdjust = BattleRandom.Range(varietyParam.RandomDamageRateMin, varietyParam.RandomDamageRateMax);
			float[] hitDamgeCoefs = varietyParam.BattleHitCountDamgeCoefs;
			// hitCount must be at least 1; counts beyond the table reuse its last entry, so with 5
			// coefficients a 7th hit uses index 4.
			float hitCountDamageCoef = hitDamgeCoefs[Mathf.Min(hitCount, hitDamgeCoefs.Length) - 1];

			value = attackParam * attackAdjust * defenseAdjust * criticalAdjust * attackTypeAdjust * randomAdjust * hitCountDamageCoef;

			// Apply effect bonus if hitCount >= 2
			if(hitCount >= 2)
			{
				var effect = _status.GetEnabledStatusEffect(MasterEnum.StatusEffectKind.BstMultiBeat);
				if(effect != null) value *= effect.fPower;
			}

			// Apply Status Effect
			if(mstSpecial != null)
			{
				switch(mstSpecial.category)
				{
					case MasterEnum.SpecialCategory.BreathAttack:
					{
						var effect = _status.GetEnabledStatusEffect(MasterEnum.StatusEffectKind.BstBreath);
						if(effect != null) value *= effect.fPower;
						break;
					}
					case MasterEnum.SpecialCategory.FangAttack:
					{
						var effect = _status.GetEnabledStatusEffect(MasterEnum.StatusEffectKind.BstFang);
						if(effect != null) value *= effect.fPower;
						break;
					}
				}

				// Additive bonus from this dragon's abilities first, then the enemy's reduction,
				// and the result stays at least 1.
				value += abilityCtrl.CheckAdditionalSpecialAttackDamage(mstSpecial);
				value = Mathf.Max(1, value - enemy.abilityCtrl.CheckReduceSpecialAttackDamage(mstSpecial));
			}

			return (int)Mathf.Clamp(Mathf.Round(value), 1.0f, AppConst.MaxDamage);
		}

		/// <summary>
		/// The heal is a floored fraction of max HP, so MaxHP 1000 at rate 0.25 heals 250.
		/// </summary>
		public void Heal(float rateForMaxHP, bool directApply = false)
		{
			Heal(Mathf.FloorToInt(_status.MaxHP * rateForMaxHP), directApply);
		}

		// 必殺技の回復に関しては、戦闘終了演出中に適用したい場合があるので、強制適用
		public void Heal(int amount, bool directApply = false)
		{
			if(!BattleCtrl.instance.inCombat && !BattleCtrl.instance.inReviveSequence)
			{
				return;
			}

			if(!directApply)
			{
				amount += _abilityCtrl.CheckBoostHeal();
				var effectLevel = status.GetEffectLevel(App.MasterEnum.StatusEffectKind.CureDown);
				if(effectLevel > 0)
				{
					var effect = App.MasterData.StatusEffect.Select(App.MasterEnum.StatusEffectKind.CureDown, effectLevel);
					amount = Mathf.CeilToInt(amount * effect.fPower);
				}
			}

			HealInternal(amount);
		}

		/// <summary>
		/// Heals a share of the missing HP: MaxHP 1000, HP 400 and rate 0.5 give 300, and a boost
		/// of 0.2 adds another 60 for 360.
		/// </summary>
		public void HealRoundBreak()
		{
			float maxHealAmount = _status.MaxHP - _status.HP;
			int healAmount = Mathf.FloorToInt(maxHealAmount * VarietyParam.instance.BattleRoundBreakHPHealRate);
			healAmount += Mathf.FloorToInt(healAmount * _abilityCtrl.CheckBoostRoundBreakHeal());

			HealInternal(healAmount);
			PlayHealEffect();
		}

		/// <summary>
		/// The popup shows the capped amount even when HP is already near max and the actual gain
		/// is smaller.
		/// </summary>
		void HealInternal(int amount)
		{
			amount = Mathf.Min(amount, AppConst.MaxDamage);

			float beforeHP = _status.HP;
			_status.HP = Mathf.Min(_status.MaxHP, _status.HP + amount);
			_damageUICtrl.Appear(amount, true);
			_statusUICtrl.SetHPGuage(_status.HP, beforeHP, _status.MaxHP);
		}

		public void PlayHealEffect()
		{
			SingletoneMonoBehaviour<EffectManager>.instance.Play(MasterEnum.Effect.HPHeal, effectPlayPosBody, false);
			SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.HPHeal);
		}

		public bool CheckAvoidDamage(DragonCtrl attacker)
		{
			return CheckAvoidDamage(attacker, null);
		}

		/// <summary>
		/// Checks run in a fixed order: debug flags, death, sure-hit, sleep, guaranteed avoid, a
		/// special's miss effect, and finally the random roll. An earlier check decides the result,
		/// so a sure hit beats AvoidCounter unless IgnoreSureHit's roll succeeds.
		/// </summary>
		public bool CheckAvoidDamage(DragonCtrl attacker, App.MasterData.Special mstSpecial)
		{
			if(attacker.debugOneBlow)
			{
				return false;
			}

			if(debugDontAvoid)
			{
				return false;
			}

			// 死んでいたら回避は必ず失敗
			if(!isAlive)
			{
				return false;
			}

			// 必中判定
			bool sureHit = attacker.status.IsEnabledEffect(MasterEnum.StatusEffectKind.SureHIT);
			if(mstSpecial != null)
			{
				sureHit |= mstSpecial.sureHit;
			}

			if(sureHit)
			{
				if(!status.IsEnabledEffect(MasterEnum.StatusEffectKind.IgnoreSureHit) ||
				   !Utility.BattleRandomRateCheck(status.GetEnabledStatusEffect(MasterEnum.StatusEffectKind.IgnoreSureHit).fPower))
				{
					return false; // 必中入っているのでここが確定
				}
			}

			// スリープはここまでで弾いておく
			if(status.IsEnabledEffect(MasterEnum.StatusEffectKind.Sleep))
			{
				return false;
			}

			// 絶対回避が入っているなら、必ず回避する
			if(status.IsEnabledEffect(MasterEnum.StatusEffectKind.AvoidCounter))
			{
				return true;
			}

			if(mstSpecial != null && mstSpecial.CheckExEffAsMissHit())
			{
				return true;
			}

			float totalRate = VarietyParam.instance.AvoidRate;

			// 回避が極端に低い（極端に高い攻撃力）場合は追加補正がかかる
			// 大きい順からチェック
			var avoRates = App.MasterData.BattleParamAvoidRate.recoards;
			for(int i = 0; i < avoRates.Length; ++i)
			{
				var rate = avoRates[i];
				// The first row whose value exceeds this dragon's AVO scales the base rate; if no
				// row matches, the base AvoidRate is used unchanged.
				if((int)_status.AVO < rate.value)
				{
					totalRate *= rate.rate;
					break;
				}
			}

			return Utility.BattleRandomRateCheck(totalRate);
		}

		/// <summary>
		/// The defender's IgnoreCRI is rolled here, so a successful roll makes the whole critical
		/// chance zero for this attack rather than cancelling a critical later.
		/// </summary>
		public float CalcCriticalRate(DragonCtrl defender, float additionalRate)
		{
			float totalRate = Mathf.Clamp01(VarietyParam.instance.CriticalRate * status.CRI + additionalRate);

			// クリティカル有効率が0ならクリティカルは発生しない
			if(totalRate <= 0.0f) return totalRate;

			// クリティカル無効率が大きければクリティカルは発生しない
			if(defender.status.IsEnabledEffect(MasterEnum.StatusEffectKind.IgnoreCRI) &&
			   Utility.BattleRandomRateCheck(defender.status.GetEnabledStatusEffect(MasterEnum.StatusEffectKind.IgnoreCRI).fPower))
			{
				return 0.0f;
			}

			return totalRate;
		}

		/// <summary>
		/// Called on the defender. It returns the rate of the first row whose value exceeds DEF, or
		/// 1.0 when none does.
		/// </summary>
		public float CalcDEFAdjustRate()
		{
			var defRates = App.MasterData.BattleParamDefRate.recoards;
			for(int i = 0; i < defRates.Length; ++i)
			{
				var rate = defRates[i];
				if((int)_status.DEF < rate.value)
				{
					return rate.rate;
				}
			}

			return 1.0f;
		}

		/// <summary>
		/// A new beat continues the running combo's totals if the hit timer has not yet expired.
		/// </summary>
		private void DetermineAction()
		{
			var beatCount = DetermineBeatCount();

			_action = Action.CreateAction<ActionBeat>(this);
			(_action as ActionBeat).beatCount = beatCount;
			_action.Begin();

			if(_hitCountContinuesTimer > 0)
			{
				_action.hitCount   = _previousHitCount;
				_action.totalDamage = _previousTotalDamge;
			}

			AddLog("[Begin Beat] x{1}", side, beatCount);
		}

		/// <summary>
		/// The forced maximum comes first. Otherwise, the first table row whose hpRate exceeds the
		/// current HP ratio is used, the combined incidence and HIT rate is rolled, and a lottery
		/// over the rate set picks the count. Any failure yields a single beat.
		/// </summary>
		private int DetermineBeatCount()
		{
			// DEBUG 常に最大連撃数にする
			if(SingletoneMonoBehaviour<DebugMenu>.instance.BattleMaximumCombo)
			{
				return GetMaxBeatCount();
			}

			// 強制フルコン
			if(_status.IsEnabledEffect(MasterEnum.StatusEffectKind.MaximumCombo))
			{
				return GetMaxBeatCount();
			}

			// 抽選するレートテーブルを決める
			App.MasterData.BattleParamRengeki rengeki = null;
			float hpRate = Mathf.Clamp01(_status.HP / _status.MaxHP);

			var rengekis = App.MasterData.BattleParamRengeki.recoards;
			for(int i = 0; i < rengekis.Length; ++i)
			{
				if(hpRate < rengekis[i].hpRate)
				{
					rengeki = rengekis[i];
					break;
				}
			}

			if(rengeki == null)
			{
				return 1;
			}

			// 連撃全体の発生率を決める(ここまで来ていれば抽選に通りやすい値になっている)
			float hitRate = 1.0f;
			var hitRates = App.MasterData.BattleParamHitRate.recoards;
			for(int i = 0; i < hitRates.Length; ++i)
			{
				if(status.HIT < hitRates[i].value)
				{
					hitRate = hitRates[i].rate;
					break;
				}
			}

			var totalRate = rengeki.incidence * hitRate;
			if(!Utility.BattleRandomRateCheck(totalRate))
			{
				return 1;
			}

			// 連撃数を決める（レートサーバー値が大きいほうが多く攻撃できるため、昇順)
			float lottery = BattleRandom.value;

			var maxHitCount = GetMaxBeatCount();
			App.MasterData.BattleParamRengeki.RateSet rateSet = rengeki.GetRateSet(maxHitCount);
			List<int> rateList = rateSet.rateList;

			int index = Utility.LotteryByRateArrayForBattle(rateList, rateSet.totalRate);

			// Lottery index 0 means 2 beats, so multi-beat results start at two, and a negative
			// index falls back to 1.
			if(index >= 0)
				return index + 2;
			return 1;
		}

		/// <summary>
		/// The master maximum plus ExtendComboLimit's power, so a base of 5 with power 2 allows 7
		/// beats.
		/// </summary>
		private int GetMaxBeatCount()
		{
			int ret = VarietyParam.instance.MultiBeatHitCountMax;
			var effect = status.GetEnabledStatusEffect(MasterEnum.StatusEffectKind.ExtendComboLimit);
			if(effect != null)
			{
				ret += effect.power;
			}
			return ret;
		}

		/// <summary>
		/// Rebuilds the whole panel text every Tick, but only while a text is attached and
		/// BattleCtrl's debug UI is visible.
		/// </summary>
		[System.Diagnostics.Conditional("ENABLE_DRAGONCTRL_DEBUGLOG")]
		private void UpdateDebugInfo()
		{
			if(_uiInfoText == null)
			{
				return;
			}

			if(!BattleCtrl.instance.debugUIVisibility)
			{
				return;
			}


			StringBuilder builder = new StringBuilder();

			builder.AppendLine("Name:" + _dragonData.name);
			builder.AppendFormat("HP:{0} / {1}\n", _status.HP, _status.MaxHP);
			builder.AppendFormat("WaitTime:{0}\n", _waitTime.remain);
			builder.AppendFormat("HitTime:{0}\n", _hitCountContinuesTimer);
			builder.AppendFormat("P:{0}, H:{1}, D:{2}\n", _status.POW, _status.HIT, _status.DEF);
			builder.AppendFormat("A:{0}, S:{1}, C:{2}\n", _status.AVO, _status.SPD, _status.CRI);
			builder.AppendFormat("DMG:{0}, {1}\n", _totalDamageAmountForCRC, _totalDamageCountForCRC);
			builder.AppendFormat("AVO:{0}\n", _totalAvoidCountForCRC);

			if(battleOperator is AIOperator)
			{
				builder.AppendLine("[AI Plan]");
				var aiPlan = (battleOperator as AIOperator).lastSelectPlan;
				if(aiPlan == null)
				{
					builder.AppendLine("null");
				}
				else
				{
					builder.AppendFormat("{0}: Atk:{1}, Heal:{2}, Buff:{3}, Non:{4}\n", aiPlan.id, aiPlan.spAttackRatio, aiPlan.spHealRatio, aiPlan.spBuffRatio, aiPlan.noneRatio);
				}
			}

			builder.AppendLine("[StatusEffects]");
			for(int i = 0; i < (int)MasterEnum.StatusEffectKind.ENUM_MAX; ++i)
			{
				var kind = (MasterEnum.StatusEffectKind)i;
				if(status.IsEnabledEffect(kind))
				{
					builder.AppendFormat("{0} ({1:0.00})\n", kind, status.GetEffectRemainTime(kind));
				}
			}

			builder.AppendLine("[ActionLog]");
			for(int i = 0; i < _log.Count; ++i)
			{
				builder.AppendLine(_log[i]);
			}

			_uiInfoText.text = builder.ToString();
		}

		/// <summary>
		/// Calls are kept only where ENABLE_DRAGONCTRL_DEBUGLOG is defined. Entries are prefixed
		/// with real time since startup, and once an 11th is inserted at the front, the oldest at
		/// index kLogSize is dropped.
		/// </summary>
		[System.Diagnostics.Conditional("ENABLE_DRAGONCTRL_DEBUGLOG")]
		public void AddLog(string log)
		{
			Debug.LogFormat("{0}: {1}", _side, log);

			// ログ自体は常に貯めておく
			_log.Insert(0, string.Format("{0}:{1}", Time.realtimeSinceStartup.ToString("00000.000"), log));

			// オーバーフロー
			if(_log.Count > kLogSize)
			{
				_log.RemoveAt(kLogSize);
			}
		}

		[System.Diagnostics.Conditional("ENABLE_DRAGONCTRL_DEBUGLOG")]
		public void AddLog(string fmt, params object[] args)
		{
			AddLog(string.Format(fmt, args));
		}

		#region private class.

		/// <summary>
		/// A countdown that never goes below zero. Tick starts a beat only once it reaches zero and
		/// no action is running.
		/// </summary>
		private class WaitTime
		{
			private DragonCtrl _owner = null;
			private float _time = 0.0f;

			public WaitTime(DragonCtrl owner)
			{
				_owner = owner;
			}

			public float remain { get { return _time; } }

			public void Update(float deltaTime)
			{
				_time = Mathf.Max(0, _time - deltaTime);
			}

			/// <summary>
			/// Takes the first speed row whose value exceeds the owner's SPD, so an AttackWaitTime
			/// of 2.0 with a row rate of 0.8 gives 1.6; if no row matches, the base time is used.
			/// </summary>
			public void Reset()
			{
				// 基本待機時間はマスターから取る
				float waitTime = VarietyParam.instance.AttackWaitTime;

				// 速さによる補正をかける
				float waitRateTime = 1.0f;
				var speRates = App.MasterData.BattleParamSpeedRate.recoards;
				for(int i = 0; i < speRates.Length; ++i)
				{
					var rate = speRates[i];
					if((int)_owner.status.SPD < rate.value)
					{
						waitRateTime = rate.rate;
						break;
					}
				}

				waitTime *= waitRateTime;

				_time = waitTime;
			}
		}
		#endregion
	}

	/// <summary>
	/// Extension that looks up the kind master row for a status effect through its kind field.
	/// </summary>
	static class MasterDataStatusEffect_Extend
	{
		public static App.MasterData.StatusEffectKind GetKindData(this App.MasterData.StatusEffect This)
		{
			return App.MasterData.StatusEffectKind.Select(This.kind);
		}
	}
}
