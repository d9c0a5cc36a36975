// Stand-in for DG.Tweening.Tweener (DOTween): a tween of one value from its start to its end.
using System;

namespace DG.Tweening
{
	public abstract class Tweener : Tween
	{
		public abstract Tweener ChangeStartValue(object newStartValue, float newDuration = -1f);
	}

	// A tweener over a value read and written through the target's getter and setter.
	internal sealed class ValueTweener<T> : Tweener
	{
		private readonly Func<T> _getter;
		private readonly Action<T> _setter;
		private readonly Func<T, float, T> _evaluate;
		private float _duration;
		private T _start;
		private bool _startSet;

		// evaluate(start, p) gives the value at eased progress p (p goes past 1 on incremental loops).
		public ValueTweener(object target, Func<T> getter, Action<T> setter, Func<T, float, T> evaluate, float duration)
		{
			this.target = target;
			_getter = getter;
			_setter = setter;
			_evaluate = evaluate;
			_duration = duration;
		}

		internal override float duration
		{
			get { return _duration; }
		}

		internal override void Startup()
		{
			if (!_startSet)
			{
				_start = _getter();
			}
		}

		internal override void Apply(float loopTime, int loop)
		{
			float eased = EaseCurve.Evaluate(ease, _duration > 0f ? loopTime / _duration : 1f, amplitude);
			if (loopType == LoopType.Incremental)
			{
				eased += loop;
			}
			_setter(_evaluate(_start, eased));
		}

		public override Tweener ChangeStartValue(object newStartValue, float newDuration = -1f)
		{
			_start = newStartValue is T value ? value : (T)Convert.ChangeType(newStartValue, typeof(T));
			_startSet = true;
			if (newDuration > 0f)
			{
				_duration = newDuration;
			}
			return this;
		}
	}
}
