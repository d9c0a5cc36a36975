/*
 * Animates an HP bar made of a front bar, a trailing red bar and a blinking back layer found under
 * a given root. SetGuage moves the front bar, snapping down on damage and easing up on healing.
 * The red bar stays at the old value until BeginMoveRedGuage eases it toward the front bar. Each
 * Work scales its bar's transform on X, and Tick must run every frame for any bar to move.
 */
namespace App.Battle {

using DG.Tweening;
using Mathf = UnityEngine.Mathf;
using Time  = UnityEngine.Time;

/// <summary>HPゲージ管理</summary>
public class HPGuageUICtrl
{
	// NOTE:基本変形情報
	/// <summary>単体ゲージ動作情報</summary>
	private struct Work
	{
		public float _newRate;
		public float _oldRate;

		public float _timer;

		public UnityEngine.Transform _trans;
		public System.Action _onComplete;

		/// <summary>
		/// Without interpolation the tiny timer makes the next Tick finish immediately, with the
		/// bar at newRate.
		/// </summary>
		public void SetGuage(float newRate, float oldRate, bool withInterpolate) {
			// NOTE:補間無しでも演算で0除算にならないよう微小値を入れる
			if (withInterpolate)
				_timer = VarietyParam.instance.HPGuageAnimDuration;
			else
				_timer = 0.0001f;
			_newRate = newRate;
			_oldRate = oldRate;
		}

		public void Tick(float deltaTime) {
			if (_trans == null)
				return;
			if (_timer > 0)
			{
				_timer = Mathf.Max(0, _timer - deltaTime);
				// Progress runs from 0 to 1 as the timer falls; for example, a duration of 0.5
				// with 0.3 left gives 0.4 of the way from old to new.
				float per = 1.0f - Mathf.Clamp01(_timer / VarietyParam.instance.HPGuageAnimDuration);
				float rate = Mathf.Lerp(_oldRate, _newRate, per);
				UnityEngine.Vector3 s = _trans.localScale;
				s.x = rate;
				_trans.localScale = s;
				if (_timer == 0 && _onComplete != null) {
					_onComplete();
					_onComplete = null;
				}
			}
		}
	}

	private UnityEngine.UI.Image  _backEffImage;
	private DG.Tweening.Tween     _backEffTween;
	private Work _frontWork = new Work();
	private Work _redWork   = new Work();
	private float _frontGuageRate = 1.0f;
	private float _redGuageRate = 1.0f;


	/// <summary>初期配置を行う</summary>
	/// <param name="root">UI配置位置</param>
	public void Initialize(UnityEngine.Transform root) {
		UnityEngine.Transform front = root.Find("front");
		UnityEngine.Transform red   = root.Find("red");
		_backEffImage = root.Find("back_eff").GetComponent<UnityEngine.UI.Image>();
		_backEffImage.canvasRenderer.SetAlpha(0.0f);
		
		_frontWork._trans = front;
		_redWork._trans   = red;
	}

	/// <summary>作業を進める</summary>
	/// <param name="deltaTime">経過時間</param>
	public void Tick(float deltaTime) {
		_frontWork.Tick(deltaTime);
		_redWork.Tick(deltaTime);
	}

	/// <summary>ゲージの更新</summary>
	/// <param name="newRate">新しいHP割合</param>
	/// <param name="oldRate">以前のHP割合</param>
	public void SetGuage(float newRate, float oldRate) {
		// The front bar eases only when HP rises and snaps when it falls; on a rise the red bar
		// jumps to match it at once.
		bool increased = newRate > oldRate;
		// フロントゲージ作業
		_frontWork.SetGuage(newRate, oldRate, increased);
		// Remembered so that BeginMoveRedGuage knows where the red bar should end up.
		_frontGuageRate = newRate;
		// 赤用ゲージの移動
		if (increased)
			BeginMoveRedGuage(false);

		float blinkStart = VarietyParam.instance.HPGuageBlinkStartThreshold;
		if(newRate < blinkStart && _backEffTween == null){
			// Loops forever with alpha at sin(pi*t)*0.4, peaking at 0.4 halfway through each 0.75
			// s cycle; the null check keeps it from stacking.
			_backEffTween = DG.Tweening.DOTween.To((t)=>{ _backEffImage.canvasRenderer.SetAlpha(Mathf.Sin(Mathf.PI*t)*0.4f); }, 0, 1, 0.75f).SetLoops(-1);
		}
		if(newRate >= blinkStart && _backEffTween != null){
			_backEffTween.Kill();
			_backEffTween = null;
			_backEffImage.canvasRenderer.SetAlpha(0);
		}
	}
	
	/// <summary>赤ゲージを減少させるアニメーション開始を明示的に開始する</summary>
	/// <param name="withInterpolate">補間の有無</param>
	public void BeginMoveRedGuage(bool withInterpolate = true) {
		// The red bar animates from its last target to the front bar's current rate.
		_redWork.SetGuage(_frontGuageRate, _redGuageRate, withInterpolate);
		_redGuageRate = _frontGuageRate;
	}
}

}
