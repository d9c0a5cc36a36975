/*
 * A coroutine wait that ends on any finger tap from LeanTouch or after an optional timeout. The
 * tap handler is subscribed in the constructor and removed once waiting ends.
 */
using Lean.Touch;
using UnityEngine;

namespace App {
public class WaitForTouchDisplay : CustomYieldInstruction {
	public WaitForTouchDisplay() {
		_beginDt = System.DateTime.Now;
		_instancedFrame = Time.frameCount;

		LeanTouch.OnFingerTap += OnFingerTap;
	}

	public WaitForTouchDisplay(float timeout) : this() {
		_timeout = timeout;
	}

	public override bool keepWaiting {
		get {
			if(_timeout >= 0f) {
				if((System.DateTime.Now - _beginDt).TotalSeconds >= _timeout) {
					_keepWaiting = false;
				}
			}

			if(!_keepWaiting) {
				LeanTouch.OnFingerTap -= OnFingerTap;
			}

			return _keepWaiting;
		}
	}

	private System.DateTime	_beginDt;
	private float			_timeout		= -1;
	private bool			_keepWaiting	= true;
	private int				_instancedFrame;

	private void OnFingerTap(LeanFinger finger) {
		var progressFrame = Time.frameCount - _instancedFrame;
		// This ignores taps within two frames of construction, such as the tap that started the
		// wait. If the wait starts on frame 10, a tap on frame 12 is ignored and one on frame 13
		// counts.
		if(progressFrame <= 2) {
			return;
		}

		_keepWaiting = false;
	}
}

}
