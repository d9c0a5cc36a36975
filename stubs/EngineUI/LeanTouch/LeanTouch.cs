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

		public static void SimulateTap(Vector2 screenPosition)
		{
			OnFingerTap?.Invoke(new LeanFinger { ScreenPosition = screenPosition });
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
