// Stand-in for UnityEngine.UI.InputField (Unity UI): holds the typed text; the host types by setting text, then invoking onEndEdit.
using UnityEngine.Events;

namespace UnityEngine.UI
{
	public class InputField : Selectable
	{
		public enum ContentType
		{
			Standard,
			Autocorrected,
			IntegerNumber,
			DecimalNumber,
			Alphanumeric,
			Name,
			EmailAddress,
			Password,
			Pin,
			Custom
		}

		public class OnChangeEvent : UnityEvent<string>
		{
		}

		public class SubmitEvent : UnityEvent<string>
		{
		}

		private string _text = "";

		public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();

		public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();

		public ContentType contentType { get; set; }

		public string text
		{
			get { return _text; }
			set
			{
				string newText = value ?? "";
				if (_text == newText)
				{
					return;
				}
				_text = newText;
				onValueChanged.Invoke(_text);
			}
		}
	}
}
