// Stand-in for Lean.Touch.LeanFinger (Lean Touch): the finger of a tap and its screen position.
using UnityEngine;

namespace Lean.Touch
{
	public class LeanFinger
	{
		public Vector2 ScreenPosition;

		public Vector2 SwipeScreenDelta;

		public Vector3 GetWorldPosition(float distance, Camera camera = null)
		{
			if (camera == null)
			{
				camera = Camera.main;
			}
			return camera.ScreenToWorldPoint(new Vector3(ScreenPosition.x, ScreenPosition.y, distance));
		}
	}
}
