// Stand-in for DOTween's tween manager and its hidden updater object (DOTween): tweens advance with engine time.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	internal static class TweenManager
	{
		private static readonly List<Tween> _tweens = new List<Tween>();
		private static DOTweenComponent _component;

		internal static void Add(Tween tween)
		{
			if (_component == null)
			{
				_tweens.Clear();
				var go = new GameObject("[DOTween]");
				Object.DontDestroyOnLoad(go);
				_component = go.AddComponent<DOTweenComponent>();
			}
			_tweens.Add(tween);
		}

		internal static void Remove(Tween tween)
		{
			_tweens.Remove(tween);
		}

		internal static int Kill(object target, bool complete)
		{
			int count = 0;
			if (target == null)
			{
				return count;
			}
			foreach (var tween in _tweens.ToArray())
			{
				if (tween.active && Equals(tween.target, target))
				{
					tween.Kill(complete);
					++count;
				}
			}
			return count;
		}

		internal static void Update(UpdateType updateType)
		{
			foreach (var tween in _tweens.ToArray())
			{
				if (!tween.active || tween.updateType != updateType)
				{
					continue;
				}
				// As DOTween's safe mode: a tween whose target is destroyed, or that throws, is killed.
				var targetObject = tween.target as Object;
				if (!ReferenceEquals(targetObject, null) && targetObject == null)
				{
					tween.Kill();
					continue;
				}
				try
				{
					tween.Advance(tween.isIndependentUpdate ? Time.unscaledDeltaTime : Time.deltaTime);
				}
				catch (System.Exception e)
				{
					Debug.LogException(e);
					tween.Kill();
					continue;
				}
				if (tween.complete)
				{
					tween.Kill();
				}
			}
		}
	}

	internal sealed class DOTweenComponent : MonoBehaviour
	{
		private void Update()
		{
			TweenManager.Update(UpdateType.Normal);
		}

		private void LateUpdate()
		{
			TweenManager.Update(UpdateType.Late);
		}
	}
}
