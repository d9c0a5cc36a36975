/*
 * Turns the owner dragon's ability slots into AbilityModule objects and answers battle-time
 * questions about them. The constructor builds the module array once, skipping empty slots. Each
 * Check method then finds the matching modules, in most cases only those still activatable, and
 * either returns a bonus value or applies a status effect. Every check except
 * CheckReduceEnemyStatusAttacks calls RequireDisplay on the modules it uses. ProcessingDisplay
 * later sends those flagged modules to the AbilityUICtrl and clears the flag, so effects reach the
 * screen only when ProcessingDisplay runs after the checks. One-shot abilities clear activatable,
 * and from then on every activatable search skips them.
 */
using System.Collections.Generic;
using UnityEngine;
using App;
using App.Net;
using App.UserInterface;
using DG.Tweening;

namespace App.Battle
{
	public class AbilityCtrl
	{
		/// <summary>
		/// Dragon whose dragonData supplies the abilities and whose status receives self-targeted
		/// effects; its enemy receives the debuffs.
		/// </summary>
		DragonCtrl _owner = null;

		/// <summary>
		/// Built once in the constructor and never resized; holds only non-None abilities, in slot
		/// order, so every search returns the first match in that order.
		/// </summary>
		AbilityModule[] _modules = null;

		// アビリティを表示するUIのコントローラー.
		AbilityUICtrl _uiCtrl = null;

		/// <summary>
		/// owner.dragonData must already be set, because InitializeModules reads it straight away.
		/// </summary>
		public AbilityCtrl(DragonCtrl owner, AbilityUICtrl uiCtrl)
		{
			_owner = owner;
			_uiCtrl = uiCtrl;

			InitializeModules();
		}

		/// <summary>
		/// Example: abilities [A, None, B] give a two-element array [A, B]; a dragon with no
		/// abilities gives an empty array, and every check then returns its neutral value.
		/// </summary>
		void InitializeModules()
		{
			List<AbilityModule> list = new List<AbilityModule>();
			for (int i=0; i<_owner.dragonData.abilities.Length; ++i)
			{
				DragonData.AbilityData data = _owner.dragonData.abilities[i];
				if (data.ID == MasterEnum.Ability.None) { continue; }

				// The master row looked up by ID is what the module keeps; all later kind, level
				// and value reads come from it.
				MasterData.Ability mstAbility = MasterData.Ability.Select(data.ID);
				AbilityModule mod = new AbilityModule();
				mod.Initialize(mstAbility);
				list.Add(mod);
			}
			_modules = list.ToArray();			
		}

		// バトル開始時に.
		public void DisplayOnBattleStart()
		{
			// 永続効果のアビリティを表示させる.
			for (int i=0; i<_modules.Length; ++i)
			{
				// Permanent abilities have no battle trigger of their own, so they are flagged
				// here to be shown once at the start.
				if (_modules[i].abilityData.triggerType == MasterEnum.AbilityTriggerType.Permanence)
				{
					_modules[i].RequireDisplay();
				}
			}

			// Boost Critical is applied here rather than on a later event, so its multiplier is in
			// place before the first attack.
			CheckBoostCritical();
		}

		/// <summary>
		/// Each flag is cleared before its UI call, so each request is shown once per call; a
		/// module flagged several times between calls appears only once.
		/// </summary>
		public void ProcessingDisplay()
		{
			for (int i=0; i<_modules.Length; ++i)
			{
				if (!_modules[i].displayRequest) { continue; }
				_modules[i].ProccessedDisplayRequest();

				_uiCtrl.Appear(_modules[i].abilityData);
			}
		}

		/// <summary>
		/// Returns the first module of the kind whether or not it is still activatable, or null
		/// when there is none.
		/// </summary>
		AbilityModule FindModule(MasterEnum.AbilityKind kind)
		{
			for (int i=0; i<_modules.Length; ++i)
			{
				if (_modules[i].abilityData.kind == kind) { return _modules[i]; }
			}
			return null;
		}

		/// <summary>
		/// Spent modules are skipped, so if a dragon holds two modules of one kind, the second is
		/// found after the first is used up.
		/// </summary>
		AbilityModule FindActivatableModule(MasterEnum.AbilityKind kind)
		{
			for (int i=0; i<_modules.Length; ++i)
			{
				if (!_modules[i].activatable) { continue; }
				if (_modules[i].abilityData.kind == kind) { return _modules[i]; }
			}
			return null;
		}

		/// <summary>
		/// A null action returns before the loop; otherwise act runs for each activatable module in
		/// array order.
		/// </summary>
		void ForeachActivatableModule(System.Action<AbilityModule> act)
		{
			if (act == null) { return; }
			for (int i=0; i<_modules.Length; ++i)
			{
				if (!_modules[i].activatable) { continue; }
				act(_modules[i]);
			}
		}

		//========================================
		// 以下にアビリティの処理を実装する.
		//========================================

		// 指定のステータスの変化率が上がる.
		public float CheckStatusEffectExtend(MasterData.StatusEffectKind mstSEKind)
		{
			// Sums the raw integer values of every matching module, with no activatable filter.
			// Example: POW-extend modules worth 10 and 5 return 15 for a POW buff.
			float addRate = 0.0f;

			foreach(AbilityModule mod in _modules)
			{
				// 条件を満たしているか判定.
				if (CheckStatusEffectExtend_Sub(mod, mstSEKind))
				{
					addRate += mod.GetValueInt();
					mod.RequireDisplay();
				}
			}

			return addRate;
		}

		/// <summary>
		/// Only buffs can match; a debuff, or a kind that is not one of the five Extend kinds,
		/// gives false.
		/// </summary>
		bool CheckStatusEffectExtend_Sub(AbilityModule mod, MasterData.StatusEffectKind mstSEKind)
		{
			if (mstSEKind.isBuff)
			{
				switch (mod.kind)
				{
				case MasterEnum.AbilityKind.ExtendBstPOW: return (mstSEKind.buffST == MasterEnum.BuffST.POW); 
				case MasterEnum.AbilityKind.ExtendBstHIT: return (mstSEKind.buffST == MasterEnum.BuffST.HIT);
				case MasterEnum.AbilityKind.ExtendBstDEF: return (mstSEKind.buffST == MasterEnum.BuffST.DEF);
				case MasterEnum.AbilityKind.ExtendBstAVO: return (mstSEKind.buffST == MasterEnum.BuffST.AVO);
				case MasterEnum.AbilityKind.ExtendBstSPD: return (mstSEKind.buffST == MasterEnum.BuffST.SPD); 
				}
			}
			return false;
		}

		//==========================================================================================
		// ハイ・テンション.

		// 一定確率で自分の攻撃が上がる.
		public void CheckHightension()
		{
			// The module stays activatable, so it can roll again on every later call; an effValue
			// of 30 passes 0.3 to the random check.
			AbilityModule mod = FindActivatableModule(MasterEnum.AbilityKind.HighTention);
			if (mod == null) { return; }
			float rate = mod.GetValuePercentage();
			if (!Utility.BattleRandomRateCheck(rate)) { return; }

			_owner.status.AddStatusEffect(MasterEnum.StatusEffect.BstPOW_1);

			mod.RequireDisplay();
		}

		//==========================================================================================
		// アドレナリン.

		// 自分のHPが閾値以下になると、自分の攻撃が上がる.
		public void CheckAdrenaline(float HPRate)
		{
			// One-shot effect. Example: an effValue of 30 gives a threshold of 0.3, so an HPRate
			// of 0.25 fires it, while 0.3 does not, because the comparison is >=.
			AbilityModule mod = FindActivatableModule(MasterEnum.AbilityKind.Adrenaline);
			if (mod == null) { return; }

			float threshold = mod.GetValuePercentage();
			if (HPRate >= threshold) { return; }

			// 効果発動.
			_owner.status.AddStatusEffect(MasterEnum.StatusEffect.BstPOW_1);
			// Clearing activatable makes later FindActivatableModule calls skip this module, so
			// the boost is applied at most once per AbilityCtrl.
			mod.activatable = false;
			mod.RequireDisplay();
		}

		//==========================================================================================
		// ブースト・ヒール.

		// 手動治療したときに回復量が増える.
		public int CheckBoostHeal()
		{
			// Returns the raw effValue as a flat amount, or 0 without the ability; display is
			// requested on every call that finds the module.
			AbilityModule mod = FindActivatableModule(MasterEnum.AbilityKind.BstHeal);
			if (mod == null) { return 0; }

			mod.RequireDisplay();
			return mod.GetValueInt();
		}

		//==========================================================================================
		// ハイ・スタミナ.

		// ラウンド開始時にブレイク状態を回復する.
		public float CheckBoostRoundBreakHeal()
		{
			// Returns effValue / 100, so 25 becomes 0.25, and 0 when the ability is absent.
			AbilityModule mod = FindActivatableModule(MasterEnum.AbilityKind.HighStamina);
			if (mod == null) { return 0.0f; }

			mod.RequireDisplay();
			return mod.GetValuePercentage();
		}

		//==========================================================================================
		// ブースト・クリティカル.

		// 会心発生率が大きく上昇する.
		public void CheckBoostCritical()
		{
			AbilityModule mod = FindActivatableModule(MasterEnum.AbilityKind.BstCritical);
			if (mod == null) { return; }

			mod.RequireDisplay();
			
			// _CRI is overwritten with the fraction, not added to; an effValue of 50 sets it to
			// 0.5.
			DragonStatus.BasicParameter param = _owner.status.multipleParam;
			param._CRI = mod.GetValuePercentage();
			_owner.status.multipleParam = param; // ←プロパティにセッターを持たせてるから、代入し直さないとダメっぽい. 気に入らないけど.
		}

		//==========================================================================================
		// ドレイン.

		// 通常攻撃で与えたダメージに応じてHPを回復.
		public float CheckHPDrain()
		{
			// Returns the drain ratio as effValue / 100; the caller applies it to the damage
			// dealt.
			AbilityModule mod = FindActivatableModule(MasterEnum.AbilityKind.Drain);
			if (mod == null) { return 0.0f; }

			mod.RequireDisplay();
			return mod.GetValuePercentage();
		}

		//==========================================================================================
		// リキャスト短縮.

		// スキル発動時に、次のスキル使用までのクールタイムが短くなる.
		public float CheckReduceRecastTime()
		{
			// Both recast-reduction kinds stack and come back negative. Example: 10 and 5 give
			// -0.15; with neither held, the result is 0.
			float rate = 0.0f;

			// 所持している短縮系アビリティ全てで処理.
			ForeachActivatableModule((AbilityModule mod)=>{
				if (mod.kind != MasterEnum.AbilityKind.RedRecastTime
					&& mod.kind != MasterEnum.AbilityKind.RedRecastTime_2) { return; }
				mod.RequireDisplay();
				rate += -mod.GetValuePercentage();
			});

			return rate;
		}

		//==========================================================================================
		// ノータイム・リキャスト.

		// 一定確率でスキルリキャストが発生しなくなる.
		public bool CheckNoTimeRecast()
		{
			// Display is requested only when the roll succeeds; a failed roll leaves no trace.
			AbilityModule mod = FindActivatableModule(MasterEnum.AbilityKind.NoTimeRecast);
			if (mod == null) { return false; }

			// 一定確率で効果発動.
			if (!Utility.BattleRandomRateCheck(mod.GetValuePercentage())) { return false; }

			mod.RequireDisplay();
			return true;
		}

		//==========================================================================================
		// ラス・スタンド.

		// 致命的なダメージを受けたとき、HPを1にして無敵状態を付与する.
		public void CheckLastStand()
		{
			// Does not test the damage itself, so the caller must call it only when the damage
			// would be fatal. It fires at most once because activatable is cleared.
			AbilityModule mod = FindActivatableModule(MasterEnum.AbilityKind.LastStand);
			if (mod == null) { return; }

			_owner.status.HP = 1.0f; // HPを1にする(ダメージを無効にする処理は何もしない)
			// The Invincible effect is given the ability's level as its second argument.
			_owner.status.AddStatusEffect(MasterEnum.StatusEffectKind.Invinsible, mod.level);
			mod.activatable = false;
			mod.RequireDisplay();
		}

		//==========================================================================================
		// 攻撃アビリティ付加.

		// 自分の攻撃のターンが終了した際に、敵に追加効果を付与する.
		public void CheckReduceEnemyStatusAttacks()
		{
			// Every module that maps to a debuff rolls on its own, so several can land on the
			// enemy in one turn; there is no activatable check and no display request here.
			foreach(AbilityModule mod in _modules)
			{
				MasterEnum.StatusEffect stEff = CheckReduceEnemyStatusAttacks_Sub(mod);
				if (stEff == MasterEnum.StatusEffect.None) { continue; }

				// 一定確率で効果発動.
				if (!Utility.BattleRandomRateCheck(mod.GetValuePercentage())) { continue; }

				_owner.enemy.status.AddStatusEffect(stEff);
			}
		}

		/// <summary>
		/// Maps each Red*Attack kind to its level-1 debuff; any other kind gives None, which the
		/// caller skips.
		/// </summary>
		MasterEnum.StatusEffect CheckReduceEnemyStatusAttacks_Sub(AbilityModule mod)
		{
			switch (mod.kind)
			{
			case MasterEnum.AbilityKind.RedPOWAttack: return MasterEnum.StatusEffect.RedPOW_1;
			case MasterEnum.AbilityKind.RedHITAttack: return MasterEnum.StatusEffect.RedHIT_1;
			case MasterEnum.AbilityKind.RedDEFAttack: return MasterEnum.StatusEffect.RedDEF_1;
			case MasterEnum.AbilityKind.RedAVOAttack: return MasterEnum.StatusEffect.RedAVO_1;
			case MasterEnum.AbilityKind.RedSPDAttack: return MasterEnum.StatusEffect.RedSPD_1;
			}
			return MasterEnum.StatusEffect.None;
		}

		//==========================================================================================
		// 硬直増加.

		// スキル発動時に、敵のスキルが超過する.
		public float CheckExtendEnemyRecastTime()
		{
			// Pressure kinds stack and come back positive. Example: 20 and 10 give 0.3.
			float rate = 0.0f;

			// 所持している該当アビリティ全てで処理.
			ForeachActivatableModule((AbilityModule mod)=>{
				if (mod.kind != MasterEnum.AbilityKind.Pressure
					&& mod.kind != MasterEnum.AbilityKind.Pressure_2) { return; }
				mod.RequireDisplay();
				rate += mod.GetValuePercentage();
			});

			return rate;
		}

		//==========================================================================================
		// 状態異常レジスト.

		// 一定確率で状態異常発動を無効にする.
		public bool CheckResistStatusEffect(MasterEnum.StatusEffect statusEffect)
		{
			// The master lookup turns the effect id into its kind; a kind outside the six listed
			// leaves mod null, and the method returns false.
			MasterData.StatusEffect mstStatusEffect = MasterData.StatusEffect.Select(statusEffect);

			AbilityModule mod = null;
			switch (mstStatusEffect.kind)
			{
			case MasterEnum.StatusEffectKind.RedPOW: mod = FindActivatableModule(MasterEnum.AbilityKind.ResistRedPOW); break;
			case MasterEnum.StatusEffectKind.RedHIT: mod = FindActivatableModule(MasterEnum.AbilityKind.ResistRedHIT); break;
			case MasterEnum.StatusEffectKind.RedDEF: mod = FindActivatableModule(MasterEnum.AbilityKind.ResistRedDEF); break;
			case MasterEnum.StatusEffectKind.RedAVO: mod = FindActivatableModule(MasterEnum.AbilityKind.ResistRedAVO); break;
			case MasterEnum.StatusEffectKind.RedSPD: mod = FindActivatableModule(MasterEnum.AbilityKind.ResistRedSPD); break;
			case MasterEnum.StatusEffectKind.Seal: mod = FindActivatableModule(MasterEnum.AbilityKind.ResistSeal); break;
			}
			if (mod == null) { return false; }

			// 一定確率で効果発動.
			if (!Utility.BattleRandomRateCheck(mod.GetValuePercentage())) { return false; }

			mod.RequireDisplay();

			return true;
		}

		//==========================================================================================
		// ブレス系アビリティ.

		// 特大スキル発動時に、威力が増加する.
		public int CheckAdditionalSpecialAttackDamage(MasterData.Special mstSpecial)
		{
			int addDamage = 0;
			AbilityModule mod;

			// 属性ブレス.
			mod = null;
			// Each group of three special ids selects one elemental breath kind, and only the
			// first activatable module of that kind adds its value.
			switch (mstSpecial.id)
			{
			case MasterEnum.Special.Special_0121:
			case MasterEnum.Special.Special_0122:
			case MasterEnum.Special.Special_0123:
				mod = FindActivatableModule(MasterEnum.AbilityKind.BstFireBreath); break;
			case MasterEnum.Special.Special_0131:
			case MasterEnum.Special.Special_0132:
			case MasterEnum.Special.Special_0133:
				mod = FindActivatableModule(MasterEnum.AbilityKind.BstEarthBreath); break;
			case MasterEnum.Special.Special_0141:
			case MasterEnum.Special.Special_0142:
			case MasterEnum.Special.Special_0143:
				mod = FindActivatableModule(MasterEnum.AbilityKind.BstIceBreath); break;
			case MasterEnum.Special.Special_0151:
			case MasterEnum.Special.Special_0152:
			case MasterEnum.Special.Special_0153:
				mod = FindActivatableModule(MasterEnum.AbilityKind.BstAquaBreath); break;
			case MasterEnum.Special.Special_0161:
			case MasterEnum.Special.Special_0162:
			case MasterEnum.Special.Special_0163:
				mod = FindActivatableModule(MasterEnum.AbilityKind.BstThunderBreath); break;
			}
			// The category bonuses below are added on top of this, so a special that matches both
			// an element id and a category gets both values.
			if (mod != null)
			{
				addDamage += mod.GetValueInt();
				mod.RequireDisplay();
			}

			// 牙・ブレスカテゴリー.
			switch (mstSpecial.category)
			{
			// The lambda adds to the captured addDamage, so every activatable Fang module
			// contributes.
			case MasterEnum.SpecialCategory.FangAttack:
				// 所持している該当アビリティ全てで処理.
				ForeachActivatableModule((AbilityModule _mod)=>{
					if (_mod.kind != MasterEnum.AbilityKind.BstFang
						&& _mod.kind != MasterEnum.AbilityKind.BstFang_2) { return; }
					addDamage += _mod.GetValueInt();
					_mod.RequireDisplay();
				});
				break;
			case MasterEnum.SpecialCategory.BreathAttack:
				// 所持している該当アビリティ全てで処理.
				ForeachActivatableModule((AbilityModule _mod)=>{
					if (_mod.kind != MasterEnum.AbilityKind.BstBreath
						&& _mod.kind != MasterEnum.AbilityKind.BstBreath_2) { return; }
					addDamage += _mod.GetValueInt();
					_mod.RequireDisplay();
				});
				break;
			}

			return addDamage;
		}

		// 特大スキル被弾時に、威力が減少する.
		public int CheckReduceSpecialAttackDamage(MasterData.Special mstSpecial)
		{
			// Returns a flat amount summed from the matching Resist modules, or 0 for other
			// categories; the caller subtracts it.
			int redDamage = 0;

			// 牙・ブレスカテゴリー.
			switch (mstSpecial.category)
			{
			case MasterEnum.SpecialCategory.FangAttack:
				// 所持している該当アビリティ全てで処理.
				ForeachActivatableModule((AbilityModule mod)=>{
					if (mod.kind != MasterEnum.AbilityKind.ResistFang
						&& mod.kind != MasterEnum.AbilityKind.ResistFang_2) { return; }
					redDamage += mod.GetValueInt();
					mod.RequireDisplay();
				});
				break;
			case MasterEnum.SpecialCategory.BreathAttack:
				// 所持している該当アビリティ全てで処理.
				ForeachActivatableModule((AbilityModule mod)=>{
					if (mod.kind != MasterEnum.AbilityKind.ResistBreath
						&& mod.kind != MasterEnum.AbilityKind.ResistBreath_2) { return; }
					redDamage += mod.GetValueInt();
					mod.RequireDisplay();
				});
				break;
			}

			return redDamage;
		}
	}
}
