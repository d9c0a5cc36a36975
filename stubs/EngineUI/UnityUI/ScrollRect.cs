// Stand-in for UnityEngine.UI.ScrollRect (Unity UI): the scrolled content and its position.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class ScrollRect : UIBehaviour
	{
		private float _verticalNormalizedPosition = 1f;

		private RectTransform _content;

		// Unity's default layout: a "Viewport/Content" child.
		public RectTransform content
		{
			get
			{
				if (_content == null)
				{
					_content = transform.Find("Viewport/Content") as RectTransform;
				}
				return _content;
			}
			set { _content = value; }
		}

		public float verticalNormalizedPosition
		{
			get { return _verticalNormalizedPosition; }
			set { _verticalNormalizedPosition = Mathf.Clamp01(value); }
		}
	}
}
