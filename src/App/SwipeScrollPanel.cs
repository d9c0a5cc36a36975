using System;
using Lean.Touch;
using UnityEngine;

namespace App
{
	/// <summary>
	/// Reports horizontal swipes made while this panel is shown.
	/// </summary>
	public class SwipeScrollPanel : MonoBehaviour
	{
		public event Action<LeanFinger> OnDetectSwipeLeft;
		public event Action<LeanFinger> OnDetectSwipeRight;

		private void OnEnable()
		{
			LeanTouch.OnFingerSwipe += OnFingerSwipe;
		}

		private void OnDisable()
		{
			LeanTouch.OnFingerSwipe -= OnFingerSwipe;
		}

		private void OnFingerSwipe(LeanFinger finger)
		{
			var delta = finger.SwipeScreenDelta;
			// Mostly vertical swipes are not page turns.
			if (Mathf.Abs(delta.x) <= Mathf.Abs(delta.y))
			{
				return;
			}
			var handler = delta.x < 0f ? OnDetectSwipeLeft : OnDetectSwipeRight;
			if (handler != null)
			{
				handler(finger);
			}
		}
	}
}
