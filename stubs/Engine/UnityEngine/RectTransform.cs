// Stand-in for UnityEngine.RectTransform (engine): anchors, pivot and size held as state; every object's transform is one.
namespace UnityEngine
{
	public class RectTransform : Transform
	{
		Vector2 _sizeDelta = new Vector2(100f, 100f);

		public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);

		public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);

		public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);

		public Vector2 sizeDelta
		{
			get { return _sizeDelta; }
			set { _sizeDelta = value; }
		}

		public Vector2 anchoredPosition
		{
			// Equals localPosition here; Unity measures it from the anchor reference point instead
			// of the parent pivot.
			get { return localPosition; }
			set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
		}

		public Vector3 anchoredPosition3D
		{
			get { return localPosition; }
			set { localPosition = value; }
		}

		public Rect rect
		{
			get
			{
				Vector2 size = _sizeDelta;
				RectTransform p = parent as RectTransform;
				if (p != null)
				{
					size += Vector2.Scale(p.rect.size, anchorMax - anchorMin);
				}
				return new Rect(-pivot.x * size.x, -pivot.y * size.y, size.x, size.y);
			}
		}
	}
}
