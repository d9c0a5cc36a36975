// Stand-in for DG.Tweening.DOTween (DOTween): sequences, generic tweens and kills by target.
namespace DG.Tweening
{
	/// <summary>
	/// Each tween made here joins TweenManager through the Tween constructor.
	/// </summary>
	public static class DOTween
	{
		public static Sequence Sequence()
		{
			return new Sequence();
		}

		public static Tweener To(DOSetter<float> setter, float startValue, float endValue, float duration)
		{
			float value = startValue;
			return new ValueTweener<float>(null, () => value, v =>
			{
				value = v;
				setter(v);
			}, (s, p) => s + (endValue - s) * p, duration);
		}

		public static int Kill(object targetOrId, bool complete = false)
		{
			return TweenManager.Kill(targetOrId, complete);
		}
	}
}
