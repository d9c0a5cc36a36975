// Stand-in for DOTween's UI module (DOTween): fades of graphics, canvas groups and outlines, and image fills.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
	/// <summary>
	/// Each fade tweens only alpha and reads the current colour on every step, so other channels
	/// keep any change made meanwhile.
	/// </summary>
	public static class DOTweenModuleUI
	{
		public static Tweener DOFade(this Graphic target, float endValue, float duration)
		{
			return new ValueTweener<float>(target, () => target.color.a, v =>
			{
				var color = target.color;
				color.a = v;
				target.color = color;
			}, (s, p) => ShortcutExtensions.Lerp(s, endValue, p), duration);
		}

		public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
		{
			return new ValueTweener<float>(target, () => target.alpha, v => target.alpha = v, (s, p) => ShortcutExtensions.Lerp(s, endValue, p), duration);
		}

		public static Tweener DOFade(this Outline target, float endValue, float duration)
		{
			return new ValueTweener<float>(target, () => target.effectColor.a, v =>
			{
				var color = target.effectColor;
				color.a = v;
				target.effectColor = color;
			}, (s, p) => ShortcutExtensions.Lerp(s, endValue, p), duration);
		}

		public static Tweener DOFillAmount(this Image target, float endValue, float duration)
		{
			return new ValueTweener<float>(target, () => target.fillAmount, v => target.fillAmount = v, (s, p) => ShortcutExtensions.Lerp(s, endValue, p), duration);
		}
	}
}
