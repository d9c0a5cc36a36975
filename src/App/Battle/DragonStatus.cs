/*
 * Tracks a dragon's battle stats and timed status effects. The constructor copies base stats from
 * the owner's dragon data and creates one Effect per status-effect kind. Kinds that belong to a
 * BuffST group are also linked into a buff/debuff pair for that group. AddStatusEffect applies
 * master-data effects and offsets opposite buffs and debuffs against each other. In combat, Tick
 * rebuilds the live stats each frame from the base values, the multiplier and every active effect,
 * advances timers, paces Regen healing and drives the sleep visuals, while the UI control mirrors
 * each effect's state.
 */
namespace App.Battle {

using Mst  = App.MasterEnum;
using MstD = App.MasterData;

/// <summary>龍のステータスパラメータ群のみで構成されたクラスで、ステータス効果を管理します</summary>
public class DragonStatus
{
	/// <summary>ステータス効果の情報</summary>
	public class Effect
	{
		/// <summary>マスターデータ</summary>
		public MstD.StatusEffectKind _mstKind;
		/// <summary>ステータス効果レベル</summary>
		public int _level;
		/// <summary>効果時間合計時間</summary>
		public float _duration;
		/// <summary>効果残り時間</summary>
		public float _remainTime;
		/// <summary>定期処理タイマー</summary>
		public float _timer;
		/// <summary>効果値</summary>
		public float _power;

		public int   level     { get { return _level;               } }
		/// <summary>
		/// An effect counts as active only while time remains, and Reset zeroes that time, so
		/// expired and cleared effects both read as inactive.
		/// </summary>
		public bool  enabled   { get { return (_remainTime > 0.0f); } }
		/// <summary>
		/// Time spent since the effect was last set or refreshed; for example, a duration of 10
		/// with 4 left gives 6.
		/// </summary>
		public float elapsedTime { get { return _duration - _remainTime; } }
		public float remainTime { get { return _remainTime; } }

		/// <summary>経過時間を進める</summary>
		/// <param name="deltaTime">経過時間</param>
		public void Tick(float deltaTime) {
			// Remaining time is clamped at zero, so a long frame ends the effect without going
			// negative; for example, 0.5 left minus a 0.8 step gives 0.
			_remainTime = UnityEngine.Mathf.Max(_remainTime-deltaTime, 0.0f);
			// This timer counts independently of the remaining time, and the Regen handling in
			// DragonStatus.Tick reads and resets it to pace healing.
			_timer += deltaTime;
			// On expiry, level, power and timers are all zeroed, so a finished effect reports
			// level 0; the master kind stays attached.
			if (_remainTime == 0.0f)
				Reset();
		}

		/// <summary>リセットを行う</summary>
		public virtual void Reset() {
			_remainTime = _duration = _timer = 0.0f;
			_level = 0;
			_power = 0.0f;
		}
	}

	/// <summary>
	/// Supplies the base data, the ability checks for resisting and extending effects, healing, and
	/// the animation and effect playback.
	/// </summary>
	private readonly DragonCtrl  _owner;
	private readonly StatusUICtrl _uiCtrl;
	/// <summary>
	/// Handle of the playing sleep-mark effect; zero means none is playing.
	/// </summary>
	private int _effHashSleep;

	/// <summary>
	/// Base stats that are not changed after construction; every combat tick starts again from
	/// these.
	/// </summary>
	private readonly BasicParameter _initialParam = new BasicParameter();
	/// <summary>
	/// Per-stat multipliers applied to the base stats; One() makes them neutral.
	/// </summary>
	private BasicParameter _multipleParam = new BasicParameter();
	/// <summary>
	/// The live stats read by the properties; outside combat they are not recalculated.
	/// </summary>
	private BasicParameter _param = new BasicParameter();
	/// <summary>ステータス効果</summary>
	private readonly Effect[] _effects = new Effect[(int)Mst.StatusEffectKind.ENUM_MAX];
	/// <summary>バフデバフ効果情報</summary>
	private readonly BuffDebuffSet[] _buffdebuffSets = new BuffDebuffSet[(int)Mst.BuffST.MaxNum];

	/// <summary>
	/// Reads owner.dragonData, so the owner's dragon data must already be set.
	/// </summary>
	public DragonStatus(DragonCtrl owner, StatusUICtrl uiCtrl) {
		_owner = owner;

		DragonData dragonData = owner.dragonData;
		// HP starts at its maximum.
		_initialParam._MaxHP = _initialParam._HP = dragonData.HP;
		_initialParam._POW = dragonData.POW;
		_initialParam._HIT = dragonData.HIT;
		_initialParam._DEF = dragonData.DEF;
		_initialParam._AVO = dragonData.AVO;
		_initialParam._SPD = dragonData.SPD;
		// NOTE:追加ステータス
		_initialParam._CRI = 1.0f;

		// BasicParameter is a struct, so this copies the values and later changes to _param leave
		// the base stats untouched.
		_param = _initialParam;
		// Neutral multipliers, so the first combat tick reproduces the base stats.
		_multipleParam = BasicParameter.One();

		_uiCtrl = uiCtrl;

		// バフデバフ効果のインスタンス作成
		for (int i = 0; i < _buffdebuffSets.Length; ++i)
			_buffdebuffSets[i] = new BuffDebuffSet();

		// ステータス効果のインスタンス作成
		for (var i = 0; i < _effects.Length; ++i) {
			// Each index from 0 to ENUM_MAX-1 is cast to its kind, and both branches below create
			// an Effect, so every slot is filled.
			var kind = (Mst.StatusEffectKind)i;
			var mstKind = MstD.StatusEffectKind.Select(kind);
			// Kinds without a BuffST group stand alone, while grouped kinds are also linked into
			// their group's pair so that a buff and its debuff can cancel out.
			if (mstKind.buffST == Mst.BuffST.None) {
				_effects[i] = new Effect() {
					_mstKind = mstKind,
				};
			}
			else {
				_effects[i] = new Effect() {
					_mstKind = mstKind,
				};
				var buffdebuffSet = _buffdebuffSets[(int)mstKind.buffST];
				// If two kinds share a group and a side, the later index overwrites the earlier
				// link.
				if (mstKind.isBuff)
					buffdebuffSet._buff = _effects[i];
				else
					buffdebuffSet._debuff = _effects[i];
			}
		}
	}

	/// <summary>基本パラメータのセットアップ構造体</summary>
	public struct BasicParameter
	{
		/// <summary>最大体力</summary>
		public float _MaxHP;
		/// <summary>現在体力</summary>
		public float _HP;
		/// <summary>攻撃力(力)</summary>
		public float _POW;
		/// <summary>命中率(技)</summary>
		public float _HIT;
		/// <summary>防御力(護)</summary>
		public float _DEF;
		/// <summary>回避率(魅)</summary>
		public float _AVO;
		/// <summary>俊敏(速)</summary>
		public float _SPD;
		/// <summary>クリティカル倍率</summary>
		public float _CRI;

		/// <summary>
		/// Zero is the identity for +, and One is the identity for *.
		/// </summary>
		public static BasicParameter Zero() { return new BasicParameter() { _MaxHP = 0.0f, _HP = 0.0f, _POW = 0.0f, _HIT = 0.0f, _DEF = 0.0f, _AVO = 0.0f, _SPD = 0.0f, _CRI=0.0f }; }
		public static BasicParameter One()  { return new BasicParameter() { _MaxHP = 1.0f, _HP = 1.0f, _POW = 1.0f, _HIT = 1.0f, _DEF = 1.0f, _AVO = 1.0f, _SPD = 1.0f, _CRI=1.0f }; }

		/// <summary>
		/// Works component by component; lhs is a copy, so the caller's value is unchanged.
		/// </summary>
		public static BasicParameter operator + (BasicParameter lhs, BasicParameter rhs) {
			lhs._MaxHP += rhs._MaxHP;
			lhs._HP    += rhs._HP;
			lhs._POW   += rhs._POW;
			lhs._HIT   += rhs._HIT;
			lhs._DEF   += rhs._DEF;
			lhs._AVO   += rhs._AVO;
			lhs._SPD   += rhs._SPD;
			lhs._CRI   += rhs._CRI;
			return lhs;
		}
		public static BasicParameter operator * (BasicParameter lhs, BasicParameter rhs) {
			lhs._MaxHP *= rhs._MaxHP;
			lhs._HP    *= rhs._HP;
			lhs._POW   *= rhs._POW;
			lhs._HIT   *= rhs._HIT;
			lhs._DEF   *= rhs._DEF;
			lhs._AVO   *= rhs._AVO;
			lhs._SPD   *= rhs._SPD;
			lhs._CRI   *= rhs._CRI;
			return lhs;
		}
	}

	/// <summary>現在体力</summary>
	public float HP {
		get { return _param._HP; }
		// HP is the only stat carried across the per-tick rebuild, so damage and healing written
		// here persist.
		set { _param._HP = value; }
	}
	/// <summary>最大体力</summary>
	public float MaxHP {
		get { return _param._MaxHP; }
		// During combat the next Tick rebuilds this and every other stat except HP, which
		// overwrites any value set here.
		set { _param._MaxHP = value; }
	}
	/// <summary>攻撃力(力)</summary>
	public float POW {
		get { return _param._POW; }
		set { _param._POW = value; }
	}
	/// <summary>命中率(技)</summary>
	public float HIT {
		get { return _param._HIT; }
		set { _param._HIT = value; }
	}
	/// <summary>防御力(護)</summary>
	public float DEF {
		get { return _param._DEF; }
		set { _param._DEF = value; }
	}
	/// <summary>回避率(魅)</summary>
	public float AVO {
		get { return _param._AVO; }
		set { _param._AVO = value; }
	}
	/// <summary>俊敏(速)</summary>
	public float SPD {
		get { return _param._SPD; }
		set { _param._SPD = value; }
	}
	/// <summary>クリティカル</summary>
	public float CRI {
		get { return _param._CRI; }
		set { _param._CRI = value; }
	}
	public float HPRate { get {
		return HP / MaxHP;
	} }
	/// <summary>基礎パラメータを乗算するパラメータ</summary>
	public BasicParameter multipleParam { get { return _multipleParam; } set { _multipleParam = value; } }
	/// <summary>指定したステータス効果の発動中か判定</summary>
	public bool IsEnabledEffect(Mst.StatusEffectKind kind) {
		Effect effect = _effects[(int)kind];
		if (effect == null)
			return false;
		return effect.enabled;
	}
	/// <summary>指定したステータス効果のレベルを取得</summary>
	public int GetEffectLevel(Mst.StatusEffectKind kind) {
		var effect = _effects[(int)kind];
		if (effect == null)
			return 0;
		if (!effect.enabled)
			return 0;
		return effect.level;
	}
	/// <summary>指定したステータス効果の残り時間を取得</summary>
	public float GetEffectRemainTime(Mst.StatusEffectKind kind) {
		var effect = _effects[(int)kind];
		if (effect == null)
			return 0.0f;
		if (!effect.enabled)
			return 0.0f;
		return effect.remainTime;
	}

	/// <summary>指定したステータス効果の発動情報を取得</summary>
	/// <param name="kind">効果種別</param>
	public MstD.StatusEffect GetEnabledStatusEffect(Mst.StatusEffectKind kind) {
		// Level 0 means inactive, so the result is null; the duration code checks IsEnabledEffect
		// before reading fPower from it.
		int level = GetEffectLevel(kind);
		if (level > 0) {
			return MstD.StatusEffect.Select(kind, level);
		}
		return null;
	}

	/// <summary>効果種別、効果レベルを指定してステータス効果を付与</summary>
	public void AddStatusEffect(Mst.StatusEffectKind kind, int level) {
		// Applies the first master record that matches both kind and level; if no record matches,
		// nothing is applied.
		foreach (var effect in MstD.StatusEffect.recoards) {
			if (effect.kind != kind)
				continue;
			if (effect.level == level) {
				AddStatusEffect(effect.id);
				break;
			}
		}
	}

	/// <summary>複数ステータス効果を付与</summary>
	public void AddStatusEffects(Mst.StatusEffect[] statusEffects) {
		for (int i = 0; i < statusEffects.Length; ++i)
			AddStatusEffect(statusEffects[i]);
	}

	/// <summary>ステータス効果を付与</summary>
	public void AddStatusEffect(Mst.StatusEffect statusEffect) {
		// Order matters: None, the Healthy block and ability resistance are all checked before
		// the clear commands, so they can cancel a clear too.
		if (statusEffect == Mst.StatusEffect.None)
			return;
		if (IsNoEffectByHealthyStatus(statusEffect))
			return;
		if (_owner.abilityCtrl.CheckResistStatusEffect(statusEffect))
			return;

		// The clear commands act on all effects of one polarity instead of setting a single
		// effect.
		if (statusEffect == Mst.StatusEffect.ClearDebuff) {
			RemoveBadStatusEffects();
			return;
		}
		if (statusEffect == Mst.StatusEffect.ClearBuff) {
			RemoveGoodStatusEffects();
			return;
		}

		var mstEffect = MstD.StatusEffect.Select(statusEffect);
		var mstKind = MstD.StatusEffectKind.Select(mstEffect.kind);
		var bst = mstKind.buffST;

		if (bst != Mst.BuffST.None) {
			var buffdebuffSet = _buffdebuffSets[(int)bst];
			// Levels in a group are capped at this maximum, and the offset below is clamped to the
			// same range.
			int maxLevel = MstD.BuffST.Select(bst).maxLevel;

			Effect effect, reverseEffect;
			if (mstKind.isBuff) {
				effect = buffdebuffSet._buff;
				reverseEffect = buffdebuffSet._debuff;
			}
			else {
				effect = buffdebuffSet._debuff;
				reverseEffect = buffdebuffSet._buff;
			}

			int level = mstEffect.level;
			// Opposite effects cancel: for example, an active debuff at level 2 and an incoming
			// buff at level 3 give 1, so the debuff resets and the buff gains 1 level. An incoming
			// buff at level 1 against a debuff at level 3 gives -2, so the debuff drops to level 2
			// and keeps its remaining time. Equal levels reset the debuff and add nothing.
			if (reverseEffect.enabled) {
				level = UnityEngine.Mathf.Clamp(level - reverseEffect._level, -maxLevel, maxLevel);
				// NOTE:消し切れていたらリセット、そうでなければ対応する方のレベルを下げてもう一度
				if (level >= 0){
					reverseEffect.Reset();
					UnityEngine.Debug.Log("Reset Reverse BufferedEffect: " + reverseEffect._mstKind.id);
				}
				else{
					reverseEffect._level = -level;
					UnityEngine.Debug.Log("Reduce Reverse BufferedEffect: " + reverseEffect._mstKind.id);
				}
			}
			// Only a positive remainder boosts the effect; a fully cancelled incoming effect adds
			// nothing, yet its UI text below is still shown.
			if (level > 0) {
				// Levels stack up to maxLevel; for example, 2 plus 2 with a maximum of 3 gives 3.
				// The remaining time is refreshed to the full new duration rather than added to.
				effect._level = UnityEngine.Mathf.Min(effect._level + level, maxLevel);
				// The owner's abilities can lengthen grouped effects; _power is not set on this
				// path because ApplyEffect reads the power from master data by level.
				float extend = _owner.abilityCtrl.CheckStatusEffectExtend(mstKind);
				float d = mstEffect.duration + extend;
				// NOTE:特性による負の効果時間短縮
				if (effect._mstKind.badSE) {
					if (IsEnabledEffect(Mst.StatusEffectKind.RedBadDuration))
						d = UnityEngine.Mathf.Max(0, d - d * GetEnabledStatusEffect(Mst.StatusEffectKind.RedBadDuration).fPower);
				}
				effect._remainTime = d;
				effect._duration = d;
				UnityEngine.Debug.Log("Boost BufferedEffect: " + effect._mstKind.id);
			}
		}
		else {
			// Stand-alone kinds replace level, duration and power rather than stacking, and no
			// ability extension is added; the stored power is what Regen heals by.
			var effect = _effects[(int)mstKind.id];
			float d = mstEffect.duration;
			if (effect._mstKind.badSE) {
				if (IsEnabledEffect(Mst.StatusEffectKind.RedBadDuration))
					d = UnityEngine.Mathf.Max(0, d - d * GetEnabledStatusEffect(Mst.StatusEffectKind.RedBadDuration).fPower);
			}
			effect._level    = mstEffect.level;
			effect._duration = d;
			effect._remainTime = d;
			effect._power    = mstEffect.fPower;
			UnityEngine.Debug.Log("Set StatusEffect: " + statusEffect);
		}

		// Runs for every effect that passed the early returns, which leaves out only the clear
		// commands.
		_uiCtrl.AddDisplayStatusEffectText(mstKind.id);
	}

	private bool IsNoEffectByHealthyStatus(Mst.StatusEffect statusEffect) {
		// While Healthy is active, every bad status effect is refused.
		Effect effect = _effects[(int)Mst.StatusEffectKind.Healthy];
		if (!effect.enabled)
			return false;
		// The kind is looked up through the master record of this specific status effect.
		var statusEffectKind = MstD.StatusEffect.Select(statusEffect).GetKindData();
		return statusEffectKind.badSE;
	}

	public void RemoveAllStatusEffect() {
		for (int i = 0; i < _effects.Length; ++i) {
			var effect = _effects[i];
			if (!effect.enabled)
				continue;
			effect.Reset();
		}
	}
	public void RemoveStatusEffect(Mst.StatusEffectKind kind) {
		// None is ignored.
		if (kind == Mst.StatusEffectKind.None)
			return;
		var effect = _effects[(int)kind];
		// Grouped pairs hold this same Effect object, so the reset also clears it in its pair.
		effect.Reset();
	}

	private void RemoveBadStatusEffects() {
		for (int i = 0; i < _effects.Length; ++i) {
			Effect effect = _effects[i];
			if (effect == null)
				continue;
			if (!effect.enabled)
				continue;
			if (!effect._mstKind.badSE)
				continue;
			RemoveStatusEffect(effect._mstKind.id);
		}
	}
	private void RemoveGoodStatusEffects() {
		for (int i = 0; i < _effects.Length; ++i) {
			Effect effect = _effects[i];
			if (effect == null)
				continue;
			if (!effect.enabled)
				continue;
			if (!effect._mstKind.goodSE)
				continue;
			// Good effects flagged antiClearBuff survive ClearBuff.
			if (effect._mstKind.antiClearBuff)
				continue;
			RemoveStatusEffect(effect._mstKind.id);
		}
	}


	public void Tick(float deltaTime) {
		if (BattleCtrl.instance.inCombat) {
			// NOTE;HPだけ引き継いで再計算
			var currentHP = _param._HP;
			// Rebuilding from base times multiplier every combat tick keeps effect multipliers
			// from compounding across frames; only HP is carried over.
			_param = _initialParam * _multipleParam;
			_param._HP = currentHP;

			// NOTE:戦闘中なのでステータス効果を加算反映、時間計測系も行う
			for (int i = 0; i < _effects.Length; ++i) {
				Effect effect = _effects[i];
				if (effect == null)
					continue;
				if (effect.enabled) {
					// Stats are changed before the timer advances, so an effect expiring this tick
					// still counts for this tick. While time progress is stopped, effects keep
					// applying but do not run down.
					ApplyEffect(ref _param, effect);
					// NOTE:時間停止してないときは、効果時間経過も進める
					if (!BattleCtrl.instance.TimeProgressStopped) {
						effect.Tick(deltaTime);
					}
				}
				// Every kind is pushed to the UI, active or not, so expired effects drop off the
				// display.
				_uiCtrl.SetDisplay(effect._mstKind.id, effect.enabled, effect.level, effect.remainTime);
			}
			// NOTE:毎ターンHP回復の更新
			Effect stRegen = _effects[(int)Mst.StatusEffectKind.Regen];
			// Heals by _power once per RegenTimespan of accumulated time. Resetting the timer to 0
			// discards any overshoot, and if Regen expired this tick, Reset has already disabled
			// it.
			if (stRegen.enabled && stRegen._timer >= VarietyParam.instance.RegenTimespan) {
				stRegen._timer = 0.0f;
				_owner.Heal(stRegen._power, false);
				_owner.PlayHealEffect();
			}
			_uiCtrl.Tick(deltaTime);
		} else {
			// NOTE:戦闘中でないので、計算はせずUI反映のみを行う
			for (int i = 0; i < _effects.Length; ++i) {
				// Outside combat, effect timers and stats stay frozen; only the display is
				// refreshed.
				var effect = _effects[i];
				if (effect == null)
					continue;
				_uiCtrl.SetDisplay(effect._mstKind.id, effect.enabled, effect.level, effect.remainTime);
			}
			_uiCtrl.Tick(deltaTime);
		}

		// The sleep visuals are updated both in and out of combat.
		if (IsEnabledEffect(Mst.StatusEffectKind.Sleep)) {
			_owner.PlaySpriteAnim(SpriteAnim.AnimationName.Garden_Sleep, true, false);
			// The sleep mark is spawned once and tracked by its handle until sleep ends.
			if (_effHashSleep == 0) {
				// The configured offset is flipped on X for a dragon on the right side.
				UnityEngine.Vector3 p = _owner.footPos + (UnityEngine.Vector3)Vector2Extension.FlipX(_owner.varietyParam.sleepEffectOffset, _owner.side == Side.Right);
				_effHashSleep = SingletoneMonoBehaviour<EffectManager>.instance.Play(Mst.Effect.SleepMark, p, false);
			}
		}
		else {
			// Idle is restored only while the sleep animation is still playing, so other
			// animations are not overridden.
			if (_owner.dragonModel.spriteCtrl.IsPlaying(SpriteAnim.AnimationName.Garden_Sleep))
				_owner.PlaySpriteAnim(SpriteAnim.AnimationName.Battle_Idle, false, true);
			if (_effHashSleep != 0) {
				SingletoneMonoBehaviour<EffectManager>.instance.Stop(_effHashSleep, true);
				_effHashSleep = 0;
			}
		}
	}

	private void ApplyEffect(ref BasicParameter p, Effect effect) {
		VarietyParam vp = VarietyParam.instance;
		// Kinds not listed here leave the stats unchanged.
		switch (effect._mstKind.id) {
			case Mst.StatusEffectKind.BstPOW: // 攻撃力UP
			case Mst.StatusEffectKind.RedPOW: // 攻撃力DOWN
				// The power is read from master data for the current kind and level, not from
				// Effect._power; for example, POW 100 with an entry power of 1.2 becomes 120.
				p._POW *= MstD.StatusEffect.Select(effect._mstKind.id, effect.level).fPower;
				break;
			case Mst.StatusEffectKind.BstHIT: // 命中UP
			case Mst.StatusEffectKind.RedHIT: // 命中DOWN
				p._HIT *= MstD.StatusEffect.Select(effect._mstKind.id, effect.level).fPower;
				break;
			case Mst.StatusEffectKind.BstDEF: // 防御UP
			case Mst.StatusEffectKind.RedDEF: // 防御DOWN
				p._DEF *= MstD.StatusEffect.Select(effect._mstKind.id, effect.level).fPower;
				break;
			case Mst.StatusEffectKind.BstAVO: // 回避UP
			case Mst.StatusEffectKind.RedAVO: // 回避DOWN
				p._AVO *= MstD.StatusEffect.Select(effect._mstKind.id, effect.level).fPower;
				break;
			case Mst.StatusEffectKind.BstSPD: // 速度UP
			case Mst.StatusEffectKind.RedSPD: // 速度DOWN
				p._SPD *= MstD.StatusEffect.Select(effect._mstKind.id, effect.level).fPower;
				break;
			case Mst.StatusEffectKind.BstCRI: // クリティカルUP
			case Mst.StatusEffectKind.RedCRI: // クリティカルDOWN
				p._CRI *= MstD.StatusEffect.Select(effect._mstKind.id, effect.level).fPower;
				break;
		}
	}

	/// <summary>バフデバフの情報</summary>
	private class BuffDebuffSet
	{
		/// <summary>正の効果</summary>
		public Effect _buff;
		/// <summary>負の効果</summary>
		public Effect _debuff;
	}
}

}
