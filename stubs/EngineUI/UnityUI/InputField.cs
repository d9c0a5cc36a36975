// Stand-in for UnityEngine.UI.InputField (Unity UI): holds the typed text; the host types by setting text, then invoking onEndEdit.
using UnityEngine.Events;

namespace UnityEngine.UI
{
	public class InputField : Selectable
	{
		public enum ContentType
		{
			IntegerNumber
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

		private Graphic _placeholder;

		// Unity's default layout: a "Placeholder" child with a Text.
		public Graphic placeholder
		{
			get
			{
				if (_placeholder == null)
				{
					var child = transform.Find("Placeholder");
					if (child != null)
					{
						_placeholder = child.GetComponent<Graphic>();
						if (_placeholder == null)
						{
							_placeholder = child.gameObject.AddComponent<Text>();
						}
					}
				}
				return _placeholder;
			}
			set { _placeholder = value; }
		}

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
