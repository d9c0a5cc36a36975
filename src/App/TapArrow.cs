/*
 * Makes this transform bob endlessly between a button's rect center and a point 30 units up and
 * right, restarting the tween on each call.
 */
using DG.Tweening;
using UnityEngine;

namespace App
{
    public class TapArrow : MonoBehaviour
	{
        public static bool disableTapArrowGuard{ get; set; }
		public void OnSetButtonChild(UIButton button)
		{
            var pos = button.GetComponent<RectTransform>().rect.center;
			transform.DOKill();
			transform.localPosition = pos;
			Vector2 endPos = pos + new Vector2(30, 30);
			transform.DOLocalMove(endPos, 0.75f).SetLoops(-1, LoopType.Yoyo);
			transform.localScale = Vector3.one;
		}
	}
}
