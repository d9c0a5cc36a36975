using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace App
{
	/// <summary>
	/// The project's button: plays its press sound, raises onClickDown before onClick, can point a
	/// tutorial tap arrow at itself and can answer the back key.
	/// </summary>
	public class UIButton : Button
	{
		public enum SoundType
		{
			Decide,
			None,
		}

		private SoundType _pressSE = SoundType.Decide;
		public SoundType pressSE { get { return _pressSE; } set { _pressSE = value; } }

		private UnityEvent _onClickDown = new UnityEvent();
		public UnityEvent onClickDown { get { return _onClickDown; } }

		private static TapArrow _tapArrow;

		public override void OnPointerClick(PointerEventData eventData)
		{
			if (!IsActive() || !IsInteractable())
			{
				return;
			}
			if (_pressSE == SoundType.Decide)
			{
				SingletoneMonoBehaviour<AudioManager>.instance.PlaySE(MasterEnum.SoundEffect.Decide);
			}
			ClearTapArrow();
			_onClickDown.Invoke();
			base.OnPointerClick(eventData);
		}

		/// <summary>
		/// Puts the one tutorial tap arrow on this button; tapping the button takes it away.
		/// </summary>
		public void SetTapArrow()
		{
			if (_tapArrow == null)
			{
				_tapArrow = new GameObject("TapArrow").AddComponent<TapArrow>();
			}
			_tapArrow.transform.SetParent(transform, false);
			_tapArrow.gameObject.SetActive(true);
			_tapArrow.OnSetButtonChild(this);
		}

		private void ClearTapArrow()
		{
			if (_tapArrow != null && _tapArrow.transform.parent == transform)
			{
				_tapArrow.gameObject.SetActive(false);
			}
		}

		/// <summary>
		/// While observed, the back key presses this button if it can be pressed.
		/// </summary>
		public void ObserveBackKey(BackKeyObserver.Priority priority)
		{
			BackKeyObserver.AddHandler(OnPushBackKey, priority);
		}

		public void UnobserveBackKey()
		{
			BackKeyObserver.RemoveHandler(OnPushBackKey);
		}

		private bool OnPushBackKey()
		{
			if (!IsActive() || !IsInteractable())
			{
				return false;
			}
			OnPointerClick(null);
			return true;
		}
	}

	public static class UnityEventExtension
	{
		/// <summary>
		/// Replaces every listener with the one given.
		/// </summary>
		public static void SetListener(this UnityEvent unityEvent, UnityAction call)
		{
			unityEvent.RemoveAllListeners();
			unityEvent.AddListener(call);
		}
	}
}
