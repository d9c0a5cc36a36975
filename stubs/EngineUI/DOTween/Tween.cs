// Stand-in for DG.Tweening.Tween (DOTween): a timed change that advances with the engine's frames.
using System;
using UnityEngine;

namespace DG.Tweening
{
	/// <summary>
	/// A tween joins TweenManager when constructed; Goto clamps a time to the full duration, splits
	/// it into a loop index and a time within that loop, and passes both to Apply.
	/// </summary>
	public abstract class Tween
	{
		internal object target;
		internal int loops = 1;
		internal LoopType loopType;
		internal Ease ease = Ease.OutQuad;
		internal float amplitude = 1.70158f;
		internal UpdateType updateType;
		internal bool isIndependentUpdate;
		internal TweenCallback onComplete;
		internal Sequence owner;

		private float _position;
		private bool _started;
		private bool _complete;

		internal bool active = true;

		internal bool started
		{
			get { return _started; }
		}

		internal bool complete
		{
			get { return _complete; }
		}

		internal abstract float duration { get; }

		internal float fullDuration
		{
			get { return loops < 0 ? float.PositiveInfinity : duration * loops; }
		}

		protected Tween()
		{
			TweenManager.Add(this);
		}

		internal abstract void Startup();

		internal virtual void Rewind()
		{
		}

		// Sets the value at a time within one loop.
		internal abstract void Apply(float loopTime, int loop);

		internal void Advance(float deltaTime)
		{
			Goto(_position + deltaTime);
		}

		// Moves to a time from the start (loops included) and sets the value there.
		internal void Goto(float position)
		{
			position = Math.Max(0f, Math.Min(position, fullDuration));
			if (_started && position == _position)
			{
				return;
			}
			_position = position;
			if (!_started)
			{
				_started = true;
				Startup();
			}
			float d = duration;
			int loop = 0;
			float loopTime = position;
			if (d > 0f && !float.IsInfinity(d))
			{
				loop = (int)(position / d);
				loopTime = position - loop * d;
				if (loops >= 0 && loop >= loops)
				{
					loop = loops - 1;
					loopTime = d;
				}
				// LoopType.Incremental is handled like Restart here, whereas DOTween shifts each
				// new loop by the change made in the loop before.
				if (loopType == LoopType.Yoyo && loop % 2 == 1)
				{
					loopTime = d - loopTime;
				}
			}
			Apply(loopTime, loop);
			bool wasComplete = _complete;
			_complete = loops >= 0 && position >= fullDuration;
			if (_complete && !wasComplete && onComplete != null)
			{
				onComplete();
			}
		}

		// Instance methods, so a call through ShortcutExtensions without the namespace imported finds them.
		public Tween SetLoops(int loops)
		{
			return SetLoops(loops, loopType);
		}

		public Tween SetLoops(int loops, LoopType loopType)
		{
			this.loops = loops == 0 ? 1 : loops;
			this.loopType = loopType;
			return this;
		}

		public void Kill(bool complete = false)
		{
			if (!active || owner != null)
			{
				return;
			}
			if (complete && loops >= 0)
			{
				Goto(fullDuration);
			}
			active = false;
			TweenManager.Remove(this);
		}

		public void Restart()
		{
			if (!active)
			{
				return;
			}
			Rewind();
			if (_started)
			{
				Goto(0f);
			}
			_complete = false;
		}

		public CustomYieldInstruction WaitForCompletion()
		{
			return new WaitForTweenCompletion(this);
		}

		private sealed class WaitForTweenCompletion : CustomYieldInstruction
		{
			private readonly Tween _tween;

			public WaitForTweenCompletion(Tween tween)
			{
				_tween = tween;
			}

			public override bool keepWaiting
			{
				get { return _tween.active && !_tween._complete; }
			}
		}
	}
}
