using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace App
{
	/// <summary>
	/// Wraps the UIButton on a transform: hooks the click callback, sets its label, and shows it
	/// active, interactive or greyed out.
	/// </summary>
	public class ButtonProxy
	{
		public UIButton _button;
		private Text _text;
		private Graphic[] _graphics;

		public ButtonProxy(Transform trans, UnityAction onClick = null, string text = null)
		{
			_button = trans.GetComponent<UIButton>();
			_text = trans.GetComponentInChildren<Text>(true);
			_graphics = trans.GetComponentsInChildren<Graphic>(true);
			if (onClick != null)
			{
				_button.onClick.AddListener(onClick);
			}
			if (text != null)
			{
				SetText(text);
			}
		}

		public void SetActive(bool active)
		{
			_button.gameObject.SetActive(active);
		}

		public bool IsActive()
		{
			return _button.gameObject.activeSelf;
		}

		public void SetInteractive(bool interactive)
		{
			_button.interactable = interactive;
		}

		public void SetText(string text)
		{
			if (_text != null)
			{
				_text.text = text;
			}
		}

		/// <summary>
		/// White when usable, grey when not; the button stays pressable either way.
		/// </summary>
		public void SetColor(bool usable)
		{
			var color = usable ? Color.white : Color.gray;
			for (int i = 0; i < _graphics.Length; i++)
			{
				_graphics[i].color = color;
			}
		}

		public void SetInteractiveWithColor(bool interactive)
		{
			SetInteractive(interactive);
			SetColor(interactive);
		}
	}
}
