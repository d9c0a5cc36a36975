/*
 * Runs one normal attack turn as a coroutine. Each beat plays an attack animation, resolves the
 * hit at the animation's hit frame through PerformHit, then waits for the animation to end; only
 * the last beat is strong. An avoided beat or a dead enemy ends the chain. The owner then idles,
 * an avoid counter may follow, the enemy's damage or guard animation is awaited, and end-of-turn
 * ability effects apply before done is set.
 */
using System.Collections;
using UnityEngine;

namespace App.Battle
{
	/// <summary>
	/// 通常攻撃（連撃）。beatCount 回殴り、最後の一撃は強攻撃になる。
	/// 回避されたら連撃はそこで終わり、相手が回避カウンターを持っていれば反撃を受ける。
	/// </summary>
	public class ActionBeat : Action
	{
		/// <summary>
		/// With the default of 1, the single beat is already the strong one.
		/// </summary>
		public int beatCount { get; set; } = 1;

		public override int hitCount { get; set; }
		public override int totalDamage { get; set; }

		public override bool multiBeat { get { return beatCount > 1; } }
		public override bool acceptInterrupt { get { return _acceptInterrupt; } }

		private bool _interruptRequested;
		private bool _acceptInterrupt;

		public override void RequestInterrupt()
		{
			_interruptRequested = true;
		}

		protected override IEnumerator CoAction()
		{
			var vp = VarietyParam.instance;
			bool avoidCounter = false;

			for (int beat = 0; beat < beatCount; ++beat)
			{
				// A special may cut in only between two beats.
				if (beat > 0 && _interruptRequested)
				{
					_acceptInterrupt = true;
					while (true)
					{
						yield return null;
					}
				}

				// Example: beatCount 3 gives two combo-rate beats and a strong third, multiplied
				// by BstStrongBeat's power when that effect is on. An early break never reaches
				// the strong beat.
				bool strong = (beat == beatCount - 1);
				float damageRate = strong ? vp.HighAttackDamageRate : vp.RengekiAttackDamageRate;
				if (strong)
				{
					var strongBeat = owner.status.GetEnabledStatusEffect(MasterEnum.StatusEffectKind.BstStrongBeat);
					if (strongBeat != null)
					{
						damageRate *= strongBeat.fPower;
					}
				}

				owner.PlaySpriteAnim(strong ? SpriteAnim.AnimationName.Battle_HAttack : SpriteAnim.AnimationName.Battle_LAttack, false);

				// 攻撃ヒットフレームまで待つ.
				while (owner.dragonModel.spriteCtrl.IsPlaying() && !owner.dragonModel.spriteCtrl.IsAttackHitFrame())
				{
					yield return null;
				}

				// Runs at the hit frame, or as soon as the animation stops without reaching one.
				bool avoided = PerformHit(damageRate);
				if (avoided)
				{
					// Checked when the miss happens, but the counter runs only after the chain
					// ends and only if the owner is still alive.
					avoidCounter = _enemy.status.IsEnabledEffect(MasterEnum.StatusEffectKind.AvoidCounter);
				}

				// アニメーションが終わるまで待つ.
				while (owner.dragonModel.spriteCtrl.IsPlaying())
				{
					yield return null;
				}

				if (avoided || !_enemy.isAlive)
				{
					break;
				}
			}

			owner.PlaySpriteAnim(SpriteAnim.AnimationName.Battle_Idle, false);

			if (avoidCounter && owner.isAlive)
			{
				yield return CoAvoidCounter();
			}

			if (_enemy.isAlive)
			{
				while (_enemy.dragonModel.spriteCtrl.IsPlaying(SpriteAnim.AnimationName.Battle_Damage)
					|| _enemy.dragonModel.spriteCtrl.IsPlaying(SpriteAnim.AnimationName.Battle_Guard))
				{
					yield return null;
				}
				_enemy.PlaySpriteAnim(SpriteAnim.AnimationName.Battle_Idle, false);
			}

			// 攻撃ターンの終わりに相手へ追加効果.
			owner.abilityCtrl.CheckReduceEnemyStatusAttacks();

			done = true;
		}

		/// <summary>
		/// 一撃分の処理。回避されたら true。
		/// </summary>
		private bool PerformHit(float damageRate)
		{
			var vp = VarietyParam.instance;

			if (_enemy.CheckAvoidDamage(owner))
			{
				// A miss adds no hit but is counted for the battle CRC.
				_enemy._totalAvoidCountForCRC++;
				_enemy.PlaySpriteAnim(SpriteAnim.AnimationName.Battle_Guard, false);
				EffectManager.instance.Play(MasterEnum.Effect.BattleGuard, MakeDamageEffectPlayPos(_enemy));
				_enemy.supportWordCtrl.Appear("MISS!");
				if (_enemy.breederCtrl != null)
				{
					_enemy.breederCtrl.AddGuageAvoid();
				}
				return true;
			}

			bool critical = BattleRandom.value < owner.CalcCriticalRate(_enemy, 0.0f);
			// hitCount + 1 is the number of the hit being dealt now.
			int damage = owner.CalcDamage(critical, damageRate, hitCount + 1, null);

			++hitCount;
			// The value Damage returns, not the computed one, goes into the totals, the drain and
			// the gauge.
			damage = _enemy.Damage(damage, hitCount);
			totalDamage += damage;
			owner.UpdateHitCount(hitCount, totalDamage);

			PlayDamageAnimation(_enemy);
			AudioManager.instance.PlaySE(owner.dragonData.raceData.voice2);

			if (critical)
			{
				EffectManager.instance.Play(MasterEnum.Effect.BattleHitCritical, MakeDamageEffectPlayPos(_enemy));
				BattleCtrl.instance.FlashFullScreenImage(vp.CriticalFlashColor, 0.3f);
				CriticalCameraShake();
				if (owner.breederCtrl != null)
				{
					owner.breederCtrl.SetBalloon(BreederCtrl.BalloonType.CriticalAttack);
				}
				if (_enemy.breederCtrl != null)
				{
					_enemy.breederCtrl.SetBalloon(BreederCtrl.BalloonType.ReceiveCritical);
				}
			}
			else
			{
				EffectManager.instance.Play(MasterEnum.Effect.BattleHitLow, MakeDamageEffectPlayPos(_enemy));
			}

			// ドレイン.
			float drain = owner.abilityCtrl.CheckHPDrain();
			if (drain > 0f)
			{
				// Example: 120 damage with a drain of 0.25 heals 30.
				owner.Heal(Mathf.FloorToInt(damage * drain));
			}

			if (owner.breederCtrl != null)
			{
				owner.breederCtrl.AddGuageAttack(damage / _enemy.status.MaxHP);
				// From the second hit of this action on.
				if (hitCount >= 2)
				{
					owner.breederCtrl.AddGuageMultiBeat();
				}
			}
			return false;
		}
	}
}
