// Stand-in for DG.Tweening.ShortcutExtensions (DOTween): the tweens of a Transform or Camera, and DOKill.
using System;
using UnityEngine;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		/// <summary>
		/// The fixed seed makes shake offsets repeat from run to run, whereas DOTween's shakes draw
		/// fresh random directions each time.
		/// </summary>
		private static readonly System.Random _shakeRandom = new System.Random(1);

		internal static Vector3 Lerp(Vector3 start, Vector3 end, float p)
		{
			return start + (end - start) * p;
		}

		internal static float Lerp(float start, float end, float p)
		{
			return start + (end - start) * p;
		}

		public static int DOKill(this Component target, bool complete = false)
		{
			return DOTween.Kill(target, complete);
		}

		public static Tweener DOMove(this Transform target, Vector3 endValue, float duration)
		{
			return new ValueTweener<Vector3>(target, () => target.position, v => target.position = v, (s, p) => Lerp(s, endValue, p), duration);
		}

		public static Tweener DOMoveY(this Transform target, float endValue, float duration)
		{
			return new ValueTweener<float>(target, () => target.position.y, v =>
			{
				var position = target.position;
				position.y = v;
				target.position = position;
			}, (s, p) => Lerp(s, endValue, p), duration);
		}

		public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
		{
			return new ValueTweener<Vector3>(target, () => target.localPosition, v => target.localPosition = v, (s, p) => Lerp(s, endValue, p), duration);
		}

		public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration)
		{
			return new ValueTweener<float>(target, () => target.localPosition.x, v =>
			{
				var position = target.localPosition;
				position.x = v;
				target.localPosition = position;
			}, (s, p) => Lerp(s, endValue, p), duration);
		}

		public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration)
		{
			return new ValueTweener<float>(target, () => target.localPosition.y, v =>
			{
				var position = target.localPosition;
				position.y = v;
				target.localPosition = position;
			}, (s, p) => Lerp(s, endValue, p), duration);
		}

		public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
		{
			return new ValueTweener<Vector3>(target, () => target.localScale, v => target.localScale = v, (s, p) => Lerp(s, endValue, p), duration);
		}

		public static Tweener DOScale(this Transform target, float endValue, float duration)
		{
			return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
		}

		// The Euler angles are tweened as they are, so a turn past 360 degrees is kept.
		public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
		{
			return new ValueTweener<Vector3>(target, () => target.localEulerAngles, v => target.localEulerAngles = v, (s, p) => Lerp(s, endValue, p), duration);
		}

		/// <summary>
		/// The elasticity argument is ignored here, whereas DOTween uses it to set how far the
		/// punch swings back past the start value.
		/// </summary>
		public static Tweener DOPunchScale(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f)
		{
			return new ValueTweener<Vector3>(target, () => target.localScale, v => target.localScale = v, (s, p) => s + punch * Punch(p, vibrato), duration);
		}

		public static Tweener DOPunchRotation(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f)
		{
			return new ValueTweener<Vector3>(target, () => target.localEulerAngles, v => target.localEulerAngles = v, (s, p) => s + punch * Punch(p, vibrato), duration);
		}

		/// <summary>
		/// The randomness argument is ignored here and every offset lies in the x-y plane at full
		/// strength, whereas DOTween uses randomness to vary each shake direction.
		/// </summary>
		public static Tweener DOShakePosition(this Transform target, float duration, float strength = 1f, int vibrato = 10, float randomness = 90f)
		{
			var offsets = ShakeOffsets(strength, vibrato);
			return new ValueTweener<Vector3>(target, () => target.position, v => target.position = v, (s, p) => s + Shake(offsets, p), duration);
		}

		public static Tweener DOShakePosition(this Camera target, float duration, float strength = 3f, int vibrato = 10, float randomness = 90f)
		{
			return target.transform.DOShakePosition(duration, strength, vibrato, randomness);
		}

		// An oscillation that dies out and is back at zero at the end.
		private static float Punch(float p, int vibrato)
		{
			return p >= 1f ? 0f : (float)Math.Sin(p * Math.PI * Math.Max(1, vibrato)) * (1f - p);
		}

		private static Vector3[] ShakeOffsets(float strength, int vibrato)
		{
			var offsets = new Vector3[Math.Max(1, vibrato)];
			for (int i = 0; i < offsets.Length; ++i)
			{
				double angle = _shakeRandom.NextDouble() * Math.PI * 2.0;
				offsets[i] = new Vector3((float)Math.Cos(angle), (float)Math.Sin(angle), 0f) * strength;
			}
			return offsets;
		}

		// A random offset per step, fading out to zero at the end.
		private static Vector3 Shake(Vector3[] offsets, float p)
		{
			if (p >= 1f)
			{
				return Vector3.zero;
			}
			int index = Math.Min(offsets.Length - 1, (int)(p * offsets.Length));
			return offsets[index] * (1f - p);
		}
	}
}
