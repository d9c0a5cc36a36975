/*
 * A coroutine wait that ends when the condition returns true or the wall-clock timeout elapses. A
 * negative timeout waits on the condition alone.
 */
using UnityEngine;

namespace App {
public class WaitForTimeout : CustomYieldInstruction {
	public WaitForTimeout(float timeout, System.Func<bool> cond) {
		_beginDt = System.DateTime.Now;
		_timeout = timeout;
		_cond = cond;
	}

	public override bool keepWaiting {
		get {
			// The condition is called on every poll, so it must not be null.
			if(_cond()) {
				_keepWaiting = false;
			}

			if(_timeout >= 0f) {
				if((System.DateTime.Now - _beginDt).TotalSeconds >= _timeout) {
					_keepWaiting = false;
				}
			}

			return _keepWaiting;
		}
	}

	private System.DateTime	_beginDt;
	private float			_timeout	= -1;
	private System.Func<bool>	_cond;
	private bool			_keepWaiting	= true;
}

}
