// Stand-in for UnityEngine.UI.Toggle (Unity UI): isOn with onValueChanged; a tap (OnPointerClick) flips it.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public class Toggle : Selectable, IPointerClickHandler
	{
		public class ToggleEvent : UnityEvent<bool>
		{
		}

		private bool _isOn;
		private ToggleGroup _group;

		public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();

		public ToggleGroup group
		{
			get { return _group; }
			set
			{
				if (_group != null)
				{
					_group.UnregisterToggle(this);
				}
				_group = value;
				if (_group != null)
				{
					_group.RegisterToggle(this);
					if (_isOn)
					{
						_group.NotifyToggleOn(this);
					}
				}
			}
		}

		public bool isOn
		{
			get { return _isOn; }
			set { Set(value); }
		}

		private void Set(bool value)
		{
			if (_isOn == value)
			{
				return;
			}
			if (_group != null && !value && !_group.allowSwitchOff && !_group.AnyOtherTogglesOn(this))
			{
				return;
			}
			_isOn = value;
			if (_isOn && _group != null)
			{
				_group.NotifyToggleOn(this);
			}
			onValueChanged.Invoke(_isOn);
		}

		/// <summary>
		/// Any pointer button flips it here, while Unity's Toggle answers only the left button.
		/// </summary>
		public virtual void OnPointerClick(PointerEventData eventData)
		{
			if (!IsActive() || !IsInteractable())
			{
				return;
			}
			isOn = !isOn;
		}
	}
}
