/*
 * Base class for a dragon's battle move, run as a coroutine on BattleCtrl.coroutineScheduler.
 * CreateAction builds a subclass and captures the owner, enemy, start position and facing sign.
 * Begin starts CoAction and keeps the node so StopCoroutine can cancel it. Subclasses signal
 * completion through done, which CoAvoidCounter polls after starting an ActionCounter for the
 * enemy. Shared helpers play hit animations, pick jittered hit-effect positions and shake the
 * camera.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

namespace App.Battle
{
	/// <summary>
	/// ドラゴンの一連の動きを表現する.
	/// </summary>
	public abstract class Action
	{
		public bool done { get; set; }
		public DragonCtrl _enemy;

		public DragonCtrl owner { get; set; }
		public Transform transform { get { return owner.transform; } }

		public virtual bool multiBeat { get { return false; } }
		public virtual bool acceptInterrupt { get { return false; } }

		protected abstract IEnumerator CoAction();

		public abstract int hitCount { get; set; }
		public abstract int totalDamage { get; set; }

		/// <summary>
		/// メンバ変数を初期化する
		/// </summary>
		public static T CreateAction<T>(DragonCtrl owner) where T : Action
		{
			// Activator requires T to have a public parameterless constructor.
			T action = System.Activator.CreateInstance<T>();
			action.owner = owner;
			action._basePosition = owner.transform.position;
			// Gives +1 for the left side and -1 for the right, so subclasses can mirror X movement
			// toward the opponent.
			action._moveSign = (owner.side == Side.Left) ? 1.0f : -1.0f;
			// The enemy is captured at creation; a later change to owner.enemy does not reach this
			// action.
			action._enemy = owner.enemy;
			return action;
		}

		/// <summary>
		/// コルーチンをとめる.
		/// (ダメージを受けた時に発生.)
		/// </summary>
		public void StopCoroutine()
		{
			// Returns at once if the action never began or was already stopped, so repeated calls
			// do nothing.
			if (_coroutine == null) { return; }

			BattleCtrl.coroutineScheduler.StopCoroutine(_coroutine);
			_coroutine = null;
		}

		public void Begin()
		{
			// Calling Begin again replaces the stored node, so StopCoroutine can then stop only
			// the newest run.
			_coroutine = BattleCtrl.coroutineScheduler.StartCoroutine(CoAction());
		}

		public virtual void RequestInterrupt()
		{
			
		}

		protected CoroutineNode _coroutine = null;

		protected float _moveSign = 1.0f;
		protected Vector3 _basePosition = Vector3.zero;

		protected void PlayDamageAnimation(DragonCtrl dragon)
		{
			// 無敵の間はやられアニメーションなし.
			if (dragon.status.IsEnabledEffect(MasterEnum.StatusEffectKind.Invinsible)) { return; }

			// 死んでいたら死亡アニメーションを流す.
			if (dragon.isAlive)
			{
				// A surviving dragon plays the normal damage animation; a dead one plays the dying
				// animation with an extra flag.
				dragon.PlaySpriteAnim(SpriteAnim.AnimationName.Battle_Damage, false);
			}
			else
			{
				dragon.PlaySpriteAnim(SpriteAnim.AnimationName.Battle_DyingDamage, false, true);
			}
		}

		// あたったドラゴンのどこかに魔法陣を出すために座標計算
		protected static Vector3 MakeDamageEffectPlayPos(DragonCtrl dragonCtrl)
		{
			float randomRange = VarietyParam.instance.BattleHitEffectRandomRange;
			Vector3 pos = dragonCtrl.effectPlayPosBody;
			// Each axis gets an independent offset drawn within plus or minus the range, so hit
			// effects scatter over the body.
			pos.x += Random.Range(-randomRange, randomRange);
			pos.y += Random.Range(-randomRange, randomRange);

			return pos;
		}

		// バトル用カメラシェイク.
		protected void CriticalCameraShake()
		{

			// カメラをシェイクさせる.
			DG.Tweening.ShortcutExtensions.DOShakePosition(Camera.main, 0.5f, 30, 40);
		}
 
		// カウンター攻撃をさせる処理.
		protected IEnumerator CoAvoidCounter()
		{
			// カエル音を流す.
			AudioManager.instance.PlaySE(MasterEnum.SoundEffect.SwayBack);

			// ブラーを掛ける.
			_enemy.dragonModel.StartVelocityBlur();

			// 左右に揺らす.
			float posX = _enemy.dragonModel.posRootTransform.localPosition.x;
			const float swayTime = 0.4f;
			// Two yoyo loops move out and back, ending at the start X; the wait below uses the
			// same swayTime, so the blur stops on the first leg's end.
			DG.Tweening.ShortcutExtensions.DOLocalMoveX(_enemy.dragonModel.posRootTransform, posX - 150.0f, swayTime).SetLoops(2, DG.Tweening.LoopType.Yoyo);

			_enemy.supportWordCtrl.Appear("COUNTER!");

			//　待ち時間をはさむ.
			yield return new BattleWaitForSeconds(swayTime, null);

			// ブラーを終了させる.
			_enemy.dragonModel.StopBlur();

			// カウンター攻撃を行わせる.
			ActionCounter act = CreateAction<ActionCounter>(_enemy);
			act.Begin();

			while (act.done == false)
			{
				yield return null;
			}
		}
	}
}
