// Stand-in for Lean.Touch.LeanTouch (Lean Touch): the tap event; the host taps the screen through SimulateTap.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Lean.Touch
{
	public static class LeanTouch
	{
		public static event Action<LeanFinger> OnFingerTap;

		// No swipe is made on this stand-in's screen, so its handlers are not kept.
		public static event Action<LeanFinger> OnFingerSwipe
		{
			add { }
			remove { }
		}

		// Handlers of destroyed objects are dropped rather than called.
		public static void SimulateTap(Vector2 screenPosition)
		{
			if (OnFingerTap == null)
			{
				return;
			}
			var finger = new LeanFinger { ScreenPosition = screenPosition };
			foreach (Action<LeanFinger> handler in OnFingerTap.GetInvocationList())
			{
				var owner = handler.Target as UnityEngine.Object;
				if (!ReferenceEquals(owner, null) && owner == null)
				{
					OnFingerTap -= handler;
					continue;
				}
				handler(finger);
			}
		}

		// The UI under a screen point: no layout is rendered, so no UI element is hit.
		public static List<RaycastResult> RaycastGui(Vector2 screenPosition)
		{
			return new List<RaycastResult>();
		}

		public static List<RaycastResult> RaycastGui(Vector2 screenPosition, LayerMask layerMask)
		{
			return RaycastGui(screenPosition);
		}
	}
}
