/*
 * Shows a hit-count badge that fades and slides in from a side-dependent direction once
 * consecutive hits reach two or more, and hides it on Disappear. Awake hides the badge, and Start
 * stores the rest position that the slide returns to.
 */
namespace App.Battle {

using DG.Tweening;

public class HitCountCtrl : UnityEngine.MonoBehaviour
{
	private UnityEngine.CanvasGroup _canvasGroup;
	private UnityEngine.UI.Text _hitText;
	private DG.Tweening.Sequence _tweenSeq;
	private UnityEngine.Vector3 _initialLocalPos = UnityEngine.Vector3.zero;
	/// <summary>
	/// +1 for the left side and -1 for the right, which flips the slide direction.
	/// </summary>
	private float _sign = 1.0f;
	
	private void Awake() {
		_canvasGroup = GetComponent<UnityEngine.CanvasGroup>();
		_hitText = transform.Find("Text1").GetComponent<UnityEngine.UI.Text>();
		_canvasGroup.alpha = 0.0f;
	}

	private void Start() {
		_initialLocalPos = transform.localPosition; // 位置補正するため
	}

	public void SetSide(Side side) {
		_sign = (side == Side.Left) ? 1.0f : -1.0f;
	}

	public void Appear(int count, int totalDamage) {
		if (count == 1) // 連続ヒットしていなければ表示しない
			return;
		
		_hitText.text = string.Format("{0}", count);
		// The count text updates even while the badge is shown, but only the first call starts the
		// slide-in.
		if (_tweenSeq != null) // アニメーション登録中ならば
			return;

		var p = VarietyParam.instance;
		// The badge is first shifted against the slide direction so that the tween brings it back
		// to its rest position.
		float moveLength = p.BattleHitCountSlideInLength * _sign;

		// 進行方向と逆の画面外に移動しておく
		transform.Translate(-moveLength, 0.0f, 0.0f, UnityEngine.Space.Self);
		// 透明にしておく
		_canvasGroup.alpha = 0.0f;

		_tweenSeq = DG.Tweening.DOTween.Sequence();
		_tweenSeq.Append(_canvasGroup.DOFade(1.0f, p.BattleHitCountFadeInTime));
		_tweenSeq.Join(transform.DOLocalMoveX(_initialLocalPos.x, p.BattleHitCountFadeInTime));
	}

	public void Disappear() {
		// There is nothing to hide unless Appear started a sequence; clearing the handle lets the
		// next Appear slide in again.
		if (_tweenSeq == null)
			return;

		var p = VarietyParam.instance;
		float moveLength = p.BattleHitCountSlideInLength * _sign;

		_tweenSeq.Kill(); // すっごいアニメーション中に終えちゃうので止める
		_tweenSeq.Append(_canvasGroup.DOFade(0.0f,                        p.BattleHitCountFadeInTime));
		_tweenSeq.Join(transform.DOLocalMoveX(_initialLocalPos.x - moveLength, p.BattleHitCountFadeInTime));
		// nullに戻してアニメーション終了
		_tweenSeq = null;
	}
}

}
