/*
 * A circular touch target around this object's position plus an offset. SetAction registers it
 * with the current SceneCtrl while an action is set. CalcSqrDistance gives the squared distance to
 * a touch, or -1 for a miss, and OnTouch plays a sound and runs the action.
 */
using UnityEngine;

namespace App
{
	[RequireComponent(typeof(RectTransform))]
	public class TouchRect : MonoBehaviour
	{
		[SerializeField]
		private float _radius = 100f;

		[SerializeField]
		private Vector3 _offset = Vector3.zero;

		private System.Action _onTouch;

		/// <summary>
		/// Registers on every non-null action and unregisters only when going from set to null.
		/// With no current scene, the action is still stored but nothing is registered.
		/// </summary>
		public void SetAction(System.Action onTouch)
		{
			SceneCtrl currentScene = SceneSystem.GetCurrent<SceneCtrl>();
			if (currentScene != null)
			{
				if (_onTouch != null && onTouch == null)
				{
					Debug.Log("RemoveTouchRect:" + Utility.MakeHierarchyPath(transform) + " Scene:" + currentScene.sceneName);
					currentScene.RemoveTouchRect(this);
				}
				if (onTouch != null)
				{
					Debug.Log("AddTouchRect:" + Utility.MakeHierarchyPath(transform) + " Scene:" + currentScene.sceneName);
					currentScene.AddTouchRect(this);
				}
			}
			_onTouch = onTouch;
		}

		/// <summary>
		/// Returns -1 when there is no action, the object is inactive or the touch is out of range.
		/// With radius 100, a touch 80 away gives 6400 and one 120 away gives -1.
		/// </summary>
		public float CalcSqrDistance(Vector3 wldTouchPos)
		{
			if (_onTouch == null)
			{
				return -1f;
			}
			if (!base.gameObject.activeInHierarchy)
			{
				return -1f;
			}
			Vector3 center = base.transform.position + _offset;
			float sqrMagnitude = (center - wldTouchPos).sqrMagnitude;
			if (sqrMagnitude > _radius * _radius)
			{
				return -1f;
			}
			return sqrMagnitude;
		}

		public void OnTouch()
		{
			SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.Decide);
			// Callers must only call this while an action is set.
			_onTouch();
		}
	}
}
