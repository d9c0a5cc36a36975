/*
 * Runs one special move as a coroutine. It shows the special window and zooms the camera toward a
 * point between the two dragons, then applies the move by category: a heal, an attack-up buff, or
 * a hit on the enemy. After waiting for the animation and effect, it zooms back and clears
 * TimeProgressStopped before setting done. _effectHash and _cameraMoved record what is in
 * progress, so StopCameraAndEffect can undo just that when the move is cut short.
 */
using System.Collections;
using UnityEngine;

namespace App.Battle
{
	/// <summary>
	/// 必殺技。発動中は時間が止まり、カメラが自分と相手の間に寄る。
	/// 攻撃系は相手に一撃、回復は自分のHP回復、補助は自分に攻撃力アップを付ける。
	/// </summary>
	public class ActionSpecial : Action
	{
		public MasterData.Special special { get; set; }

		public override int hitCount { get; set; }
		public override int totalDamage { get; set; }

		/// <summary>
		/// -1 means no special effect is playing.
		/// </summary>
		private int _effectHash = -1;
		private bool _cameraMoved;

		protected override IEnumerator CoAction()
		{
			var vp = VarietyParam.instance;
			var battle = BattleCtrl.instance;

			battle.SetSpecialWindowVisibility(true, special.name);
			AudioManager.instance.PlaySE(owner.dragonData.raceData.voice1);
			if (owner.breederCtrl != null)
			{
				owner.breederCtrl.SetBalloon(BreederCtrl.BalloonType.SPAttack);
				owner.breederCtrl.AddGuageSpecial();
			}

			// Every category except Heal and Buff, None included, is aimed at the enemy.
			bool toEnemy = IsAttack(special.category);
			owner.PlaySpriteAnim(toEnemy ? SpriteAnim.AnimationName.Battle_Special : SpriteAnim.AnimationName.Battle_SpecialMySelf, false, true);
			EffectManager.instance.Play(MasterEnum.Effect.BattleSpecialAction, owner.effectPlayPosBody);

			// カメラを寄せる.
			Camera cam = AppCamera.cam;
			Vector3 basePos = AppCamera.instance.basePosition;
			// BattleCameraLookAtPos is the blend from the owner toward the enemy; 0.5 would give
			// the midpoint.
			Vector3 lookAt = Vector3.Lerp(owner.effectPlayPosBody, _enemy.effectPlayPosBody, vp.BattleCameraLookAtPos);
			// The base z is kept, so only x, y and the zoom change.
			Vector3 zoomPos = new Vector3(lookAt.x, lookAt.y, basePos.z);
			// Set before the move so that a stop during the zoom still resets the camera.
			_cameraMoved = true;
			yield return CoMoveCamera(cam, zoomPos, vp.BattleCameraZoomOrthoGraphicSize, vp.BattleCameraZoomInDuration, vp.BattleCameraZoomInPosMoveRate);

			yield return new BattleWaitForSeconds(vp.BattleSpecialStartDelay);

			if (!string.IsNullOrEmpty(special.effectPath))
			{
				// Ordinary attacks play on the enemy's body, breath and beam attacks from the
				// owner's mouth, and heal and buff on the owner's body.
				Vector3 effectPos = toEnemy && special.category != MasterEnum.SpecialCategory.BreathAttack && special.category != MasterEnum.SpecialCategory.BeamAttack
					? _enemy.effectPlayPosBody
					: (toEnemy ? owner.effectPlayPosMouth : owner.effectPlayPosBody);
				_effectHash = EffectManager.instance.Play(special.effectPath, effectPos);
			}

			switch (special.category)
			{
			case MasterEnum.SpecialCategory.Heal:
				owner.Heal(special.fPower, false);
				owner.PlayHealEffect();
				break;

			case MasterEnum.SpecialCategory.Buff:
				// A buff always adds BstPOW, at the special's level.
				owner.status.AddStatusEffect(MasterEnum.StatusEffectKind.BstPOW, special.level);
				AudioManager.instance.PlaySE(MasterEnum.SoundEffect.BUFF);
				break;

			default:
				PerformHit();
				break;
			}

			while (owner.dragonModel.spriteCtrl.IsPlaying())
			{
				yield return null;
			}
			// Waiting for the effect keeps the zoom-out from starting while the effect still
			// plays.
			if (_effectHash >= 0)
			{
				while (EffectManager.instance.IsPlaying(_effectHash))
				{
					yield return null;
				}
				_effectHash = -1;
			}

			// カメラを戻す.
			yield return CoMoveCamera(cam, basePos, battle.cameraInitialOrthographicSize, vp.BattleCameraZoomOutDuration, vp.BattleCameraZoomOutPosMoveRate);
			// Cleared only once the camera is back at the base position captured before the
			// zoom-in.
			_cameraMoved = false;

			battle.SetSpecialWindowVisibility(false);
			battle.TimeProgressStopped = false;

			owner.PlaySpriteAnim(SpriteAnim.AnimationName.Battle_Idle, false);
			if (_enemy.isAlive && _enemy.dragonModel.spriteCtrl.IsPlaying(SpriteAnim.AnimationName.Battle_Damage))
			{
				while (_enemy.dragonModel.spriteCtrl.IsPlaying(SpriteAnim.AnimationName.Battle_Damage))
				{
					yield return null;
				}
				_enemy.PlaySpriteAnim(SpriteAnim.AnimationName.Battle_Idle, false);
			}

			done = true;
		}

		/// <summary>
		/// 途中で止められた時に、カメラと演出と止めた時間を元に戻す
		/// </summary>
		public void StopCameraAndEffect()
		{
			if (_effectHash >= 0)
			{
				EffectManager.instance.Stop(_effectHash);
				_effectHash = -1;
			}
			if (_cameraMoved)
			{
				// Snaps back at once rather than easing as CoMoveCamera does.
				AppCamera.instance.transform.position = AppCamera.instance.basePosition;
				AppCamera.cam.orthographicSize = BattleCtrl.instance.cameraInitialOrthographicSize;
				_cameraMoved = false;
			}
			BattleCtrl.instance.SetSpecialWindowVisibility(false);
			BattleCtrl.instance.TimeProgressStopped = false;
		}

		private static bool IsAttack(MasterEnum.SpecialCategory category)
		{
			return category != MasterEnum.SpecialCategory.Heal && category != MasterEnum.SpecialCategory.Buff;
		}

		/// <summary>
		/// Size follows battle time linearly, while the position covers moveRate of the remaining
		/// distance each frame (0.2 covers 20%). Both snap to their targets at the end, and a
		/// duration of 0 or less skips the loop.
		/// </summary>
		private IEnumerator CoMoveCamera(Camera cam, Vector3 toPos, float toSize, float duration, float moveRate)
		{
			Transform camTrans = AppCamera.instance.transform;
			float fromSize = cam.orthographicSize;
			float time = 0f;
			while (time < duration)
			{
				time += BattleCtrl.instance.deltaTime;
				cam.orthographicSize = Mathf.Lerp(fromSize, toSize, Mathf.Clamp01(time / duration));
				camTrans.position = Vector3.Lerp(camTrans.position, toPos, moveRate);
				yield return null;
			}
			cam.orthographicSize = toSize;
			camTrans.position = toPos;
		}

		private void PerformHit()
		{
			if (_enemy.CheckAvoidDamage(owner, special))
			{
				_enemy._totalAvoidCountForCRC++;
				_enemy.PlaySpriteAnim(SpriteAnim.AnimationName.Battle_Guard, false);
				_enemy.supportWordCtrl.Appear("MISS!");
				if (_enemy.breederCtrl != null)
				{
					_enemy.breederCtrl.AddGuageAvoid();
				}
				return;
			}

			bool critical = BattleRandom.value < owner.CalcCriticalRate(_enemy, 0.0f);
			// The damage rate is 1 + fPower: an fPower of 0.5 hits at 1.5 times.
			int damage = owner.CalcDamage(critical, 1.0f + special.fPower, hitCount + 1, special);

			++hitCount;
			damage = _enemy.Damage(damage, hitCount);
			totalDamage += damage;
			owner.UpdateHitCount(hitCount, totalDamage);

			PlayDamageAnimation(_enemy);
			if (!string.IsNullOrEmpty(special.hitEffectPath))
			{
				EffectManager.instance.Play(special.hitEffectPath, MakeDamageEffectPlayPos(_enemy));
			}
			// EarthQuake shakes the camera on every hit; other categories shake it only on a
			// critical.
			if (special.category == MasterEnum.SpecialCategory.EarthQuake || critical)
			{
				CriticalCameraShake();
			}
			if (owner.breederCtrl != null)
			{
				owner.breederCtrl.AddGuageAttack(damage / _enemy.status.MaxHP);
			}
		}
	}
}
