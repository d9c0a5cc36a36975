// Stand-in for UnityEngine.UI.Dropdown (Unity UI): the option list and the chosen index.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.UI
{
	public class Dropdown : Selectable
	{
		public class OptionData
		{
			public string text { get; set; }
		}

		public class DropdownEvent : UnityEvent<int>
		{
		}

		private List<OptionData> _options = new List<OptionData>();
		private int _value;

		public DropdownEvent onValueChanged { get; set; } = new DropdownEvent();

		public List<OptionData> options
		{
			get { return _options; }
			set { _options = value ?? new List<OptionData>(); }
		}

		public int value
		{
			get { return _value; }
			set
			{
				// With no options this sets 0, while Unity leaves the value unchanged.
				int newValue = Mathf.Clamp(value, 0, System.Math.Max(0, _options.Count - 1));
				if (_value == newValue)
				{
					return;
				}
				_value = newValue;
				onValueChanged.Invoke(_value);
			}
		}
	}
}
