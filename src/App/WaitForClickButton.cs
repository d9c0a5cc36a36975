/*
 * A coroutine wait that ends when the button is clicked, a condition turns true, or a timeout in
 * seconds passes. The click listener is added on construction and removed once keepWaiting reports
 * false.
 */
using UnityEngine;

namespace App {
public class WaitForClickButton : CustomYieldInstruction {
	public WaitForClickButton(UIButton button) {
		_beginDt = System.DateTime.Now;

		_button = button;
		button.onClick.AddListener(OnClick);
	}

	public WaitForClickButton(UIButton button, float timeout) : this(button) {
		_timeout = timeout;
	}

	public WaitForClickButton(UIButton button, System.Func<bool> cond) : this(button) {
		_condFunc = cond;
	}

	public override bool keepWaiting {
		get {
			if(_condFunc != null && _condFunc()) {
				_keepWaiting = false;
			}

			// The default of -1 turns the timeout off. It is measured in wall-clock time, not
			// scaled game time.
			if(_timeout >= 0f) {
				if((System.DateTime.Now - _beginDt).TotalSeconds >= _timeout) {
					Debug.Log("Timeout");
					_keepWaiting = false;
				}
			}
			
			if(!_keepWaiting) {
				_button.onClick.RemoveListener(OnClick);
				_button = null;
			}

			return _keepWaiting;
		}
	}

	private System.DateTime		_beginDt;
	private float				_timeout		= -1;
	private UIButton			_button;
	private System.Func<bool>	_condFunc;
	private bool				_keepWaiting	= true;

	private void OnClick() {
		_keepWaiting = false;
	}
}

}
