/*
 * Plays a counterattack whose damage is computed once before the animation. The damage is applied
 * at the sprite's hit frame, or after the animation if no hit frame was seen, so PerformHit runs
 * once per counter. PerformHit updates the hit counters and plays the reaction, sound and effect.
 * It also feeds the breeder gauge. CoAction then restores the idle animations and sets done for
 * the waiting caller.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using App;

namespace App.Battle
{
	public class ActionCounter : Action
	{
		public override int hitCount { get { return _work._hitCount; } set { _work._hitCount = value; } }
		public override int totalDamage { get { return _work._totalDamage; } set { _work._totalDamage = value; } }

		/// <summary>
		/// Per-action scratch data behind the hitCount and totalDamage overrides; MakeLog formats
		/// it.
		/// </summary>
		class Work {
			public int _damage;
			public int _totalDamage;
			public int _hitCount;

			public string MakeLog() { return string.Format("Counter. DMG:{0}({1}), HIT:{2}, COUNTER", _damage, _totalDamage, _hitCount); }
		}

		Work _work = new Work();

		void BeginBeat()
		{
			float damageRate = VarietyParam.instance.HighAttackDamageRate;
			// Passes hitCount + 1, the index of the hit about to land, so the first hit uses 1.
			_work._damage = owner.CalcDamage(false,  damageRate, _work._hitCount + 1);
		}

		protected override IEnumerator CoAction()
		{
			BeginBeat();

			// カウンターアニメーション.
			owner.PlaySpriteAnim(SpriteAnim.AnimationName.Battle_HAttack, false);

			bool doneHit = false;
			// doneHit guards against several hit-frame ticks, so damage lands once.
			while (owner.dragonModel.spriteCtrl.IsPlaying())
			{
				// 攻撃ヒットフレームをチェック.
				if (!doneHit && owner.dragonModel.spriteCtrl.IsAttackHitFrame())
				{
					doneHit = true;
					PerformHit();
				}

				yield return null;
			}

			// ヒットしていなかったらここで食らわせる.
			if (!doneHit)
			{
				PerformHit();
			}

			// アニメーションが終わるまで待つ.
			while (owner.dragonModel.spriteCtrl.IsPlaying())
			{
				yield return null;
			}

			// Idle アニメ.
			owner.PlaySpriteAnim(SpriteAnim.AnimationName.Battle_Idle, false);

			// 敵が生きていたらアイドルアニメーションに戻す.
			if (_enemy.isAlive)
			{
				// 堪えアニメーション.
				while (_enemy.dragonModel.spriteCtrl.IsPlaying(SpriteAnim.AnimationName.Battle_Damage))
				{
					yield return null;
				}

				_enemy.PlaySpriteAnim(SpriteAnim.AnimationName.Battle_Idle, false);
			}

			done = true;
			yield break;
		}

		//------------------------------------------------------------------------------------------
		// ヒット時の処理.

		void PerformHit()
		{
			++_work._hitCount;

			// ダメージ量計算.
			_work._damage = _enemy.Damage(_work._damage, _work._hitCount);
			_work._totalDamage += _work._damage;
			owner.UpdateHitCount(_work._hitCount, _work._totalDamage);

			// 喰らい判定.
			PlayDamageAnimation(_enemy);

			// SE再生.
			AudioManager.instance.PlaySE(owner.dragonData.raceData.voice2);

			// エフェクト再生.
			EffectManager.instance.Play(MasterEnum.Effect.BattleHitLow, MakeDamageEffectPlayPos(_enemy));

			// ブリーダー.
			if (owner.breederCtrl != null)
			{
				// Gauge gain is the damage dealt divided by the enemy's max HP, and is added only
				// when the owner has a breeder.
				owner.breederCtrl.AddGuageAttack(_work._damage / _enemy.status.MaxHP);
			}
		}
	}
}
