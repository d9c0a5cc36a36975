// Stand-in for DG.Tweening.Sequence (DOTween): tweens, intervals and callbacks laid out on one timeline.
using System;
using System.Collections.Generic;

namespace DG.Tweening
{
	public sealed class Sequence : Tween
	{
		private sealed class Item
		{
			public float time;
			public Tween tween;
			public TweenCallback callback;
		}

		private readonly List<Item> _items = new List<Item>();
		private float _duration;
		private float _lastAppendTime;
		private float _lastLocal = -1f;
		private int _lastLoop;

		internal Sequence()
		{
			ease = Ease.Linear;
		}

		internal override float duration
		{
			get { return _duration; }
		}

		internal override void Startup()
		{
		}

		// Callbacks fire again after a restart.
		internal override void Rewind()
		{
			_lastLocal = -1f;
		}

		internal override void Apply(float local, int loop)
		{
			if (loop != _lastLoop)
			{
				_lastLoop = loop;
				_lastLocal = -1f;
			}
			foreach (var item in _items.ToArray())
			{
				if (item.tween != null)
				{
					if (local >= item.time || item.tween.started)
					{
						item.tween.Goto(local - item.time);
					}
				}
				else if (item.time > _lastLocal && item.time <= local)
				{
					item.callback?.Invoke();
				}
			}
			_lastLocal = local;
		}

		// A sequence takes its first tween's target, so a kill by that target ends it too.
		private Sequence Add(float time, Tween tween, TweenCallback callback)
		{
			if (tween != null)
			{
				if (target == null)
				{
					target = tween.target;
				}
				TweenManager.Remove(tween);
				tween.owner = this;
				_duration = Math.Max(_duration, time + tween.fullDuration);
			}
			_items.Add(new Item { time = time, tween = tween, callback = callback });
			return this;
		}

		public Sequence Append(Tween tween)
		{
			_lastAppendTime = _duration;
			return Add(_duration, tween, null);
		}

		// Joins at the time of the last tween, interval or callback appended.
		public Sequence Join(Tween tween)
		{
			return Add(_lastAppendTime, tween, null);
		}

		public Sequence AppendInterval(float interval)
		{
			_lastAppendTime = _duration;
			_duration += interval;
			return this;
		}

		public Sequence PrependInterval(float interval)
		{
			foreach (var item in _items)
			{
				item.time += interval;
			}
			_lastAppendTime += interval;
			_duration += interval;
			return this;
		}

		public Sequence AppendCallback(TweenCallback callback)
		{
			_lastAppendTime = _duration;
			return Add(_duration, null, callback);
		}
	}
}
