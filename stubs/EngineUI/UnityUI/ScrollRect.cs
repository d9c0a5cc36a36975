// Stand-in for UnityEngine.UI.ScrollRect (Unity UI): the scrolled content and its position.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class ScrollRect : UIBehaviour
	{
		private float _verticalNormalizedPosition = 1f;

		public RectTransform content { get; set; }

		public float verticalNormalizedPosition
		{
			get { return _verticalNormalizedPosition; }
			set { _verticalNormalizedPosition = Mathf.Clamp01(value); }
		}
	}
}
