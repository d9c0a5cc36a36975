// Stand-in for DOTween's sprite module (DOTween): the alpha fade of a SpriteRenderer.
using UnityEngine;

namespace DG.Tweening
{
	public static class DOTweenModuleSprite
	{
		public static Tweener DOFade(this SpriteRenderer target, float endValue, float duration)
		{
			return new ValueTweener<float>(target, () => target.color.a, v =>
			{
				var color = target.color;
				color.a = v;
				target.color = color;
			}, (s, p) => ShortcutExtensions.Lerp(s, endValue, p), duration);
		}
	}
}
